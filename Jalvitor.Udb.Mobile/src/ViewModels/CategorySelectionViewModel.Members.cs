namespace Jalvitor.Udb.Mobile.ViewModels
{
    public sealed partial class CategorySelectionViewModel
    {
        /// <summary>
        /// The category picker is shown: nothing is loading any more (the categories are the page's own).
        /// </summary>
        private void CategoryPickerSelected()
        {
            IsBusy = false;
            _layoutManager.ToggleLoadingSpinner(false);
        }
    }
}
