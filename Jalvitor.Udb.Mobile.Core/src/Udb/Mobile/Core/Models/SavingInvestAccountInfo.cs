namespace Jalvitor.Udb.Mobile.Core.Models
{
    /// <summary>
    /// One saving or investing account of the aggregations' answer (SavingInvestAccountResponse):
    /// its number, the account's id, its product group and type, its available balance, and
    /// whether it is a managed portfolio.
    /// </summary>
    public sealed class SavingInvestAccountInfo
    {
        public long? UdbAccountId { get; set; }

        public string AccountNumber { get; set; }

        public string AccountName { get; set; }

        public Utilities.Enumerations.AccountProductType AccountProductGroup { get; set; }

        public Utilities.Enumerations.AccountProductType AccountType { get; set; }

        public Utilities.Enumerations.AccountProductType AccountProductType { get; set; }

        public bool AccountIsManagedPortfolio { get; set; }

        public decimal? AvailableBalance { get; set; }
    }
}
