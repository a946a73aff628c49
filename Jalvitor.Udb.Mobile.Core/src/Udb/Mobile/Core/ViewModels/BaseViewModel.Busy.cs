namespace Jalvitor.Udb.Mobile.Core.ViewModels
{
    /// <summary>
    /// The running-task flag under the name the invest screens set.
    /// </summary>
    public partial class BaseViewModel
    {
        /// <summary>
        /// The screen's work in progress: the busy flag.
        /// </summary>
        protected bool IsTaskRunning { get => IsBusy; set => IsBusy = value; }

        /// <summary>
        /// The screen's busy flag under the name the enrollment screens set around their work.
        /// </summary>
        protected bool UIBusy { get => IsBusy; set => IsBusy = value; }

        /// <summary>
        /// Turns the screen's loading flag on or off, as the list screens call it around a load.
        /// </summary>
        protected void ShowLoading(bool show) => IsLoading = show;
        protected void ShowLoading() => ShowLoading(true);
        protected void HideLoading() => ShowLoading(false);

        /// <summary>
        /// Runs a handler's call while the screen is busy (the app's loading popup handed to the call), and
        /// answers its result; the busy flag is cleared however the call ends.
        /// </summary>
        protected async System.Threading.Tasks.Task<TResult> ExecuteBusyWithAwaitAsync<THandler, TResult>(THandler handler,
            System.Func<THandler, Interfaces.General.ILoadingService, System.Threading.Tasks.Task<TResult>> call)
        {
            IsBusy = true;
            try
            {
                return await call(handler, Utilities.Helpers.AppContainer.Instance.Resolve<Interfaces.General.ILoadingService>());
            }
            finally
            {
                IsBusy = false;
            }
        }
    }
}
