using Jalvitor.Udb.Models.Accounts;

namespace Jalvitor.Udb.Mobile.Core.Models.Plan
{
    /// <summary>
    /// Carries the wrapped transaction together with the account type that owns it.
    /// </summary>
    public sealed class TransactionNavigationParameters
    {
        PfmTransactionWrapper transaction;
        public PfmTransactionWrapper Transaction { get => transaction; set => transaction = value; }


        UdbAccountType accountType;
        public UdbAccountType AccountType { get => accountType; set => accountType = value; }

        /// <summary>What a category's transactions screen (PfmTransactionDetailsViewModel) is opened with: its title, the category, the kind of page that opens it and the transactions.</summary>
        public string Title { get; set; }
        public TransactionCategory Category { get; set; }
        public string Type { get; set; }
        public PfmNavigationTransaction PfmNavigationTransaction { get; set; }
    }

    /// <summary>The transactions a category's screen lists.</summary>
    public sealed class PfmNavigationTransaction
    {
        public System.Collections.ObjectModel.ObservableCollection<TransactionDetail> SelectedTransactions { get; set; }
    }
}
