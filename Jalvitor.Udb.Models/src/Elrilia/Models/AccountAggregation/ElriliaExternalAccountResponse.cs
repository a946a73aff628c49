/*
 * Describes one external account: bank name, status, external and aggregated ids, nickname, mask,
 * category, display name, routing and account numbers, and whether verification is pending.
 */
namespace Jalvitor.Elrilia.Models.AccountAggregation
{
    public sealed class ElriliaExternalAccountResponse
    {
        public string BankName { set; private get; }
        public string Status { set; private get; }
        /// <summary>
        /// A long, matching ElriliaAggregatedAccount.ExternalAccountId.
        /// </summary>
        public long ExternalAccountId { set; private get; }
        public string Nickname { set; private get; }
        public string AccountMask { set; private get; }
        public string AccountCategory { set; private get; }
        public string DisplayName { set; private get; }
        public string RoutingNumber { set; private get; }
        /// <summary>
        /// Nullable int, so an external account can carry no aggregated id.
        /// </summary>
        public int? AggAccountId { set; private get; }
        public string AccountNumber { set; private get; }
        public bool IsPendingVerification { set; private get; }
    }
}
