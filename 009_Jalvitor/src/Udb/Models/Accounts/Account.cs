namespace Jalvitor.Udb.Models.Accounts
{
    public partial class Account
    {
        public string AccountNumber { get; set; }
    }
}
