namespace Jalvitor.Udb.Models.Accounts
{
    public partial class Account
    {
        public string AccountNumber { get; set; }
        public string Number => AccountNumber;
        public AccountStatusType Status { get; set; }
        public System.Collections.Generic.List<Scores.Score> Scores { get; set; }
    }
}
