/*
 * Describes an account at another bank by id, names, mask, routing and account numbers, plus a
 * verification flag and status text.
 */
namespace Jalvitor.Udb.Models.Accounts
{
    public sealed class ExternalAccount
    {
        public long ExternalAccountId { get; set; }
        public string Nickname { get; set; }
        public string AccountMask { get; set; }
        public string AccountCategory { get; set; }
        public string DisplayName { get; set; }
        public string BankName { get; set; }
        public string RoutingNumber { get; set; }
        /// <summary>
        /// AggAccountId is nullable, so an account without one keeps null rather than 0.
        /// </summary>
        public int? AggAccountId { get; set; }
        public string AccountNumber { get; set; }
        public bool IsPendingVerification { get; set; }
        public string Status { get; set; }
    }
}
