namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers
{
    public sealed partial class LayoutManagerDetails
    {
        void RaisePropertyChanged(string propertyName) => OnPropertyChanged(propertyName);

        /// <summary>
        /// Sets the busy flag of the page view model that uses this layout manager.
        /// </summary>
        void IsBusy(bool isBusy) => _layoutManagerDetailsSupport.IsBusy = isBusy;
    }
}
