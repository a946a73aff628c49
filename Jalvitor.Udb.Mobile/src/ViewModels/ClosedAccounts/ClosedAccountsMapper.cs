using System.Collections.Generic;
using System.Linq;
using Jalvitor.Udb.Models.Accounts;

namespace Jalvitor.Udb.Mobile.ViewModels.ClosedAccounts
{
    /// <summary>
    /// Sorts a response's accounts into the closed-accounts list's groups: one entry a group id,
    /// holding the accounts whose product type is that id, in the response's order.
    /// </summary>
    public static class ClosedAccountsMapper
    {
        public static Dictionary<string, List<BankAccount>> MapFiltered(string[] ids, BankAccountsResponse response) => Map(ids, response.AccountsAll);

        public static Dictionary<string, List<BorrowAccount>> MapFiltered(string[] ids, BorrowAccountResponse response) => Map(ids, response.AccountsAll);

        public static Dictionary<string, List<InvestBaseAccount>> MapFiltered(string[] ids, InvestAccountResponse response) => Map(ids, response.AccountsAll);

        private static Dictionary<string, List<T>> Map<T>(string[] ids, List<T> accounts) where T : VerticalAccount
            => ids.ToDictionary(id => id, id => accounts.Where(account => account?.ProductType == id).ToList());
    }
}
