/*
 * Reports the outcome of an account sync: the accounts added, the counts removed and updated, and
 * the error state.
 */
namespace Jalvitor.Udb.Models.Accounts
{
    public sealed class AccountSyncSummary
    {
        // ReSharper disable once TooManyDependencies
        public AccountSyncSummary(bool syncError, string syncErrorMessage)
        {
            SyncError = syncError;
            SyncErrorMessage = syncErrorMessage;
        }

        public UdbAccountVm[] AccountsAdded { get; set; }
        public int AccountsRemoved { get; set; }
        public int AccountsUpdated { get; set; }
        public bool SyncError { get; set; }
        public string SyncErrorMessage { get; set; }
    }
}
