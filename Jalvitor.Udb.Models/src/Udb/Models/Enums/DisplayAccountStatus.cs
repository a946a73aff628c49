namespace Jalvitor.Udb.Models.Enums
{
    /// <summary>
    /// The statuses of the accounts an account request asks for.
    /// </summary>
    public enum DisplayAccountStatus
    {
        Open,
        Closed
    }
}
