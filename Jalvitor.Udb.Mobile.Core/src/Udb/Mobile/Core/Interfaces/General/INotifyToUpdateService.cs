namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    public interface INotifyToUpdateService
    {
        /// <summary>
        /// The background refresh's notices: a payment due, the invest and home balances changed; each
        /// marks the screens that show them to update.
        /// </summary>
        void PushPaymentDueDateNotificationOnBackground(string accountNumber, int? dueDay) => UpdateList(AccountsNotifier?.ModuleName, true);
        void PushInvestAccountSummaryAPINotificationOnBackground(decimal balance, string accountName) => UpdateList(AccountBalancesNotifier?.ModuleName, true);
        void PushHomeAccountSummaryAPINotificationOnBackground(Jalvitor.Udb.Models.AccountAggregation.PFM.PfmNetworthResponse networth) => UpdateList(DashboardNotifier?.ModuleName, true);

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

        /// <summary>
        /// Whether a notification of the event (with the payload given, if any) waits to be handled,
        /// and the removal of those handled (the payload given, or those the filter picks).
        /// </summary>
        bool HasToNotify(string eventName, object parameter = null);
        void ClearNotificationsByName(string eventName, object parameter = null, System.Func<object, bool> param2 = null);

        /// <summary>Asks the service named to update the view's data (its notifier flagged, its subscribers told).</summary>
        void TryToUpdateView(string serviceName) => UpdateList(serviceName, true);

        /// <summary>A subscription to the layout's controls the filter picks: the handler given runs on each of them.</summary>
        System.Action<System.Action<T>> Subscribe<T>(System.Func<T, bool> filter)
            => handler => System.Linq.Enumerable.ToList(System.Linq.Enumerable.Where(System.Linq.Enumerable.OfType<T>(Jalvitor.Udb.Mobile.Core.Utilities.Helpers.AppContainer.Instance.Resolve<Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.ILayoutManager>().GetControlPlugins()), filter)).ForEach(handler);

        /// <summary>
        /// The scheduled transfer's details screen: a deleted transfer marks the lists of its kind to update, and a failed
        /// deletion is recorded. No part of the tree raises the update event or reads the rows handed back.
        /// </summary>
        event System.EventHandler NotifyUpdateChanged { add { } remove { } }
        System.Threading.Tasks.Task NotifyUpdateView(System.Collections.Generic.List<Models.Observable.FullScreenListItem> items) => System.Threading.Tasks.Task.CompletedTask;
        System.Threading.Tasks.Task addNotifyDeleteToUpdate(string id, string type, string userLogin)
        {
            UpdateList(type, true);
            return System.Threading.Tasks.Task.CompletedTask;
        }
        System.Threading.Tasks.Task SendNotifyError(string userLogin, string module, string action, System.Collections.Generic.List<string> errors, string step)
        {
            Microsoft.AppCenter.Analytics.Analytics.TrackEvent(module, new System.Collections.Generic.Dictionary<string, string> { { action, step }, { nameof(errors), string.Join(System.Environment.NewLine, errors) } });
            return System.Threading.Tasks.Task.CompletedTask;
        }

        /// <summary>
        /// Runs the fetch; answers its result, or that it failed.
        /// </summary>
        async System.Threading.Tasks.Task<NotifyToUpdateData<T>> GetOrSetNotifyToUpateData<T>(System.Func<System.Threading.Tasks.Task<T>> fetch)
        {
            try
            {
                return new NotifyToUpdateData<T> { Success = true, Result = await fetch() };
            }
            catch (System.Exception exception)
            {
                Microsoft.AppCenter.Crashes.Crashes.TrackError(exception);
                return new NotifyToUpdateData<T>();
            }
        }
    }

    public sealed class NotifyToUpdateData<T>
    {
        public bool Success { get; set; }
        public T Result { get; set; }
    }
}
