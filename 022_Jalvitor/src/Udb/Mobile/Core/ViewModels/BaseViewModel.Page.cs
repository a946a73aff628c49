namespace Jalvitor.Udb.Mobile.Core.ViewModels
{
    public partial class BaseViewModel
    {
        private bool _isPageUp;

        /// <summary>
        /// True once the view model's page has appeared (set by OnAppearing); flows wait on it.
        /// </summary>
        public bool IsPageUp
        {
            get => _isPageUp;
            set => SetProperty(ref _isPageUp, value);
        }

        /// <summary>
        /// Whether the page shows a back action.
        /// </summary>
        public bool HasBackAction { get; set; }
    }
}
