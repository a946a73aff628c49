namespace Jalvitor.Elrilia.Models.RemoteDeposit
{
    /// <summary>
    /// A deposit amount limit returned when a remote deposit session starts.
    /// </summary>
    public sealed class AmountLimit
    {
    }
}
