namespace Jalvitor.Udb.Models.Accounts
{
    public partial class Account
    {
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
