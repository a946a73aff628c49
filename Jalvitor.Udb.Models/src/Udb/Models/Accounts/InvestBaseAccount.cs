namespace Jalvitor.Udb.Models.Accounts
{
    /// <summary>
    /// A portfolio or trading account in the bank account's shape, as the closed-accounts list
    /// shows it: its id, number, names, type and product.
    /// </summary>
    public sealed class InvestBaseAccount : BankAccount
    {
        public InvestBaseAccount(VerticalAccount account)
        {
            Id = account.Id;
            AccountNumber = account.AccountNumber;
            Name = account.Name;
            Nickname = account.Nickname;
            AccountType = account.AccountType;
            ProductType = account.ProductType;
            Product = account.Product;
            Status = account.Status;
        }
    }
}
