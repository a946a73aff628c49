namespace Jalvitor.Udb.Models.Accounts
{
    public partial class Account
    {
        public NtsData NtsData { get; set; }

        /// <summary>The aggregation's fields of the account: its resource id, product name, available
        /// balance and transactions.</summary>
        public string ResourceId { get; set; }
        public string ProductName { get; set; }
        public decimal? AvailableBalance { get; set; }
        public System.Collections.Generic.List<Jalvitor.Udb.Models.Transactions.UdbInternalTransaction> Transactions { get; set; }

        public string AccountNumber { get; set; }
        /// <summary>The name the user gave the account, its kind, and the deposit account an invest account is funded through.</summary>
        public string Alias { get; set; }
        public UdbAccountType UdbAccountType { get; set; }
        public long DepositAccountId { get; set; }
        public string Number => AccountNumber;
        public AccountStatusType Status { get; set; }
        public System.Collections.Generic.List<Scores.Score> Scores { get; set; }
    }
}
