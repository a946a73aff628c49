namespace Jalvitor.Udb.Client.Models.Account
{
    /// <summary>
    /// An account's remote deposit enrolment, as flags (an account may hold several).
    /// </summary>
    [System.Flags]
    public enum EnumAccountStatus
    {
        None = 0,
        RDConinuousEnrolled = 1,
        RDContinuousPP = 2
    }

    /// <summary>
    /// An account's balance with its remote deposit status.
    /// </summary>
    public sealed class AccountBalanceStatus
    {
        public int AccountId { get; set; }
        public decimal AvailableBalance { get; set; }
        public EnumAccountStatus AccountStatus { get; set; }
    }
}
