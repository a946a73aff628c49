namespace Jalvitor.Udb.Models.Accounts
{
    /// <summary>
    /// The product an account was opened as, named as the account lists show it.
    /// </summary>
    public sealed class AccountProduct
    {
        public string ProductName { get; set; }
    }
}
