namespace Jalvitor.Elrilia.Models.RemoteDeposit
{
    /// <summary>
    /// A deposit permission of an account, returned when a remote deposit session starts.
    /// </summary>
    public enum AccountPermissionType
    {
    }
}
