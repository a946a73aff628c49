namespace Jalvitor.Udb.Models.Accounts
{
    public class Account
    {
        public string AccountNumber { get; set; }
    }
}
