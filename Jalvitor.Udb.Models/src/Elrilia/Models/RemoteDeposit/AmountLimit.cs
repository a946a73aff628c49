namespace Jalvitor.Elrilia.Models.RemoteDeposit
{
    /// <summary>
    /// A deposit amount limit returned when a remote deposit session starts: the total a user may
    /// deposit and what is left of it.
    /// </summary>
    public sealed class AmountLimit
    {
        public decimal TotalAmountLimit { get; set; }
        public decimal AmountLimitAvailable { get; set; }
    }
}
