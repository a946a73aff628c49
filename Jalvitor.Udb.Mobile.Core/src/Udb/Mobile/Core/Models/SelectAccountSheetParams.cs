/*
 * Carries a list of bank accounts, a title, a footer separator flag, and one further BankAccount.
 */
namespace Jalvitor.Udb.Mobile.Core.Models
{
    using Jalvitor.Udb.Models.Accounts;

    public sealed class SelectAccountSheetParams
    {
        public System.Collections.Generic.List<BankAccount> Accounts { get; set; }

        public string Title { get; set; }

        public bool HasFooterSeperator { get; set; }

        public BankAccount Account { get; set; }
    }
}
