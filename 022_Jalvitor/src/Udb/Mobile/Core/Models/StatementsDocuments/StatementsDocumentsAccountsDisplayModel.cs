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
