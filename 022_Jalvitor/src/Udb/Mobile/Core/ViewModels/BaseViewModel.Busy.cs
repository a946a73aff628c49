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
        /// Turns the screen's loading flag on or off, as the list screens call it around a load.
        /// </summary>
        protected void ShowLoading(bool show) => IsLoading = show;
    }
}
