/*
 * Holds one account's details as settable properties with no logic or validation, so any caller
 * can fill or change any field.
 */
namespace Jalvitor.Udb.Models.AccountAggregation
{
    public sealed class ExternalAccount
    {
        public string BankName { get; set; }

        public string Status { get; set; }

        public long ExternalAccountId { get; set; }

        public string Nickname { get; set; }

        public string AccountMask { get; set; }

        public string AccountCategory { get; set; }

        public string DisplayName { get; set; }

        public string RoutingNumber { get; set; }

        /// <summary>
        /// Nullable, unlike ExternalAccountId, so null marks an account that lacks this id.
        /// </summary>
        public int? AggAccountId { get; set; }

        public string AccountNumber { get; set; }

        public bool IsPendingVerification { get; set; }
    }
}
