namespace Jalvitor.Udb.Models.Intercept
{
    /// <summary>
    /// An external account still awaiting test-deposit confirmation.
    /// </summary>
    public sealed class AccountWithPendingMicrodeposit
    {
        public string AccountNickname { get; set; }
        public string AccountNumber { get; set; }
        /// <summary>
        /// An int id, while the aggregated and external ids are long.
        /// </summary>
        public int AccountId { get; set; }
        public string BankName { get; set; }
        public string RoutingNumber { get; set; }
        public long AggregatedAccountId { get; set; }
        public long ExternalAccountId { get; set; }

        /// <summary>The account the intercept shows (this one), and the id the bank keeps the outside
        /// account under, whose micro-deposits are verified or postponed.</summary>
        [Newtonsoft.Json.JsonIgnore] public AccountWithPendingMicrodeposit Account => this;
        [Newtonsoft.Json.JsonIgnore] public long FinancialInstitutionId => ExternalAccountId;
        [Newtonsoft.Json.JsonIgnore] public long FiAccountId => ExternalAccountId;
    }
}
