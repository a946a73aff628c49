using System.Collections.ObjectModel;
using Jalvitor.Udb.Mobile.Core.Models;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Mobile.Core.Models.StatementsDocuments
{
    /// <summary>
    /// Statements/Documents Accounts Display Model
    /// </summary>
    public sealed class StatementsDocumentsAccountsDisplayModel : ObservableCollection<StatementsDocumentsAccountsModel>
    {
        /// <summary>
        /// The private setter has no caller in this class, so the header stays null unless
        /// something else sets it.
        /// </summary>
        public AccountsGroupHeader AccountsGroupHeader { get; [MethodImpl(MethodImplOptions.NoInlining)] private set; }

        // The statements accounts filter gives a group its kind's title and its accounts so.
        public string AccountTypeString { get => AccountsGroupHeader?.AccountsGroupTitle; set => AccountsGroupHeader = new AccountsGroupHeader(value, false); }
        public System.Collections.Generic.List<StatementsDocumentsAccountsModel> AccountsModel
        {
            get => new System.Collections.Generic.List<StatementsDocumentsAccountsModel>(this);
            set { Clear(); value.ForEach(Add); }
        }
    }

    /// <summary>
    /// Accounts group header
    /// </summary>
    public sealed class AccountsGroupHeader
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public AccountsGroupHeader(string accountsGroupTitle, bool hasSpaceMaker)
        {
            // Both values are fixed at construction because the setters are private.
            this.AccountsGroupTitle = accountsGroupTitle;
            this.HasSpaceMaker = hasSpaceMaker;
        }

        public bool HasSpaceMaker { get; [MethodImpl(MethodImplOptions.NoInlining)] private set; }
        public string AccountsGroupTitle { get; [MethodImpl(MethodImplOptions.NoInlining)] private set; }
    }
}
