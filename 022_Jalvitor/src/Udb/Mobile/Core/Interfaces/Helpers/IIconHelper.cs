namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers
{
    public interface IIconHelper
    {
        /// <summary>The icon of an account's row: a loan's (the coin) or a deposit account's (the bank).</summary>
        string GetIconForBankAccount(Jalvitor.Udb.Models.Accounts.BankAccount account)
            => account?.IsBorrowAccount == true ? Utilities.Constants.IconConstants.CoinDollarSign : Utilities.Constants.IconConstants.Bank;

        /// <summary>An account's kind as its row names it: the account's type as the back end gives it, else its product's name.</summary>
        string GetAccountTypeAccountDescription(Jalvitor.Udb.Models.Accounts.BankAccount account)
            => string.IsNullOrEmpty(account?.AccountType) ? account?.Product?.ProductName : account.AccountType;
    }
}
