namespace Jalvitor.Udb.Models.Accounts
{
    /// <summary>
    /// The loan's codes as the core keeps them on the account.
    /// </summary>
    public sealed class BorrowAccountCode
    {
        /// <summary>
        /// Payment day of the month, "1" to "31"; empty or out of range means no regular due day.
        /// </summary>
        public string DueDay { get; set; }
    }
}
