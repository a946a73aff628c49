namespace Jalvitor.Udb.Models.Accounts
{
    /// <summary>
    /// The account as the spending accounts tile opens an account held elsewhere: its rate, currency,
    /// opening date, points, row status, type's names, validation code, the aggregator's ids, its
    /// card's number and expiry, whether its interest is processed, its product and its fee option.
    /// </summary>
    public partial class BankAccount
    {
        public decimal AccountApr { get; set; }
        public string AccountCurrencyCode { get; set; }
        public System.DateTime? AccountOpenDate { get; set; }
        public decimal AccountPoints { get; set; }
        public Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.AccountRowStatus AccountRowStatusCode { get; set; }
        public string AccountTypeFriendlyName { get; set; }
        public string AccountTypeCode { get; set; }
        public string AccountValidationCode { get; set; }
        public string ApiAccountID { get; set; }
        public string CardNumber { get; set; }
        public string CardExpirationMonth { get; set; }
        public string CardExpirationYear { get; set; }
        public string ExternalTransactionAccountId { get; set; }
        public bool IsInterestFullyProcessed { get; set; }
        public string ProductDefinitionID { get; set; }
        public Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.ManagementFeeOption ManagementFeeOption { get; set; }
    }
}
