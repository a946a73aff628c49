/*
 * Carries the query for one account's details: the account by its nullable id or by its number,
 * the kind of details wanted, and the aggregation fields for client, products, report entitlement
 * and client IP. Every property only stores its value, so nothing checks which fields are set.
 */
using Jalvitor.Udb.Models.Accounts.Enums;

namespace Jalvitor.Udb.Models.Accounts
{
    public sealed class UdbAccountDetailsRequest
    {
        private int? accountIdValue;

        public int? AccountId
        {
            get
            {
                return accountIdValue;
            }
            set
            {
                accountIdValue = value;
            }
        }

        private string accountNumberValue;

        public string AccountNumber
        {
            get
            {
                return accountNumberValue;
            }
            set
            {
                accountNumberValue = value;
            }
        }

        private UdbAccountDetailsType accountTypeValue;

        public UdbAccountDetailsType AccountType
        {
            get
            {
                return accountTypeValue;
            }
            set
            {
                accountTypeValue = value;
            }
        }

        // The aggregation query of the individual details (udb/IndividualAggregation).
        public string ClientId { get; set; }

        public string Products { get; set; }

        /// <summary>
        /// Null leaves the entitlement choice unset, which is not the same as false.
        /// </summary>
        public bool? IgnorePendingReportEntitlement { get; set; }

        public string ClientIp { get; set; }
    }
}
