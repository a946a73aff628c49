namespace Jalvitor.Udb.Models.Accounts
{
    public class Account
    {
    }
}
