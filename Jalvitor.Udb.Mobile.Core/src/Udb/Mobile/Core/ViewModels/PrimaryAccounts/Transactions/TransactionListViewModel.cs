namespace Jalvitor.Udb.Mobile.Core.ViewModels.PrimaryAccounts.Transactions
{
    /// <summary>
    /// A list of transactions being searched: the transactions shimmer shows its content again
    /// once the search has ended.
    /// </summary>
    public class TransactionListViewModel : BaseViewModel
    {
        private bool _isSearching;

        public bool IsSearching { get => _isSearching; set => SetProperty(ref _isSearching, value); }
    }
}
