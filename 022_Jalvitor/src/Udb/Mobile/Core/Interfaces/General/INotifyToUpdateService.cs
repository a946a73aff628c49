namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    public interface INotifyToUpdateService
    {
        /// <summary>
        /// The notifiers of the account lists and screens (each names its module), whether the
        /// navigation goes back past the details and transaction pages, and a module's list flagged
        /// for update (its notifier's NeedsUpdate).
        /// </summary>
        NotifyToUpdate AccountsNotifier { get; set; }
        NotifyToUpdate DashboardNotifier { get; set; }
        NotifyToUpdate ManageNotifier { get; set; }
        NotifyToUpdate AccountDetailsNotifier { get; set; }
        NotifyToUpdate FilterAccountsNotifier { get; set; }
        NotifyToUpdate AccountBalancesNotifier { get; set; }
        bool PopBackToLastNonDetailsOrTransactionPage { get; set; }
        void UpdateList(string moduleName, bool needsUpdate);
    }
}
