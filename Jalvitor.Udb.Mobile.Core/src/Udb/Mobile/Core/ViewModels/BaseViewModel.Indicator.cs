using System.Threading.Tasks;

namespace Jalvitor.Udb.Mobile.Core.ViewModels
{
    /// <summary>
    /// The linear loading indicator the list screens show while they load, the page-only loading
    /// flag, and whether the screen's search is open.
    /// </summary>
    public partial class BaseViewModel
    {
        private bool _isIndicatorLinearVisible;
        public bool IsIndicatorLinearVisible { get => _isIndicatorLinearVisible; private set => SetProperty(ref _isIndicatorLinearVisible, value); }

        protected Task ShowIndicatorLinear()
        {
            IsIndicatorLinearVisible = true;
            return Task.CompletedTask;
        }

        protected Task HideIndicatorLinear()
        {
            IsIndicatorLinearVisible = false;
            return Task.CompletedTask;
        }

        /// <summary>Marks the page as loading (no dialog): a load started meanwhile returns at once.</summary>
        protected void SetLoadingPageOnly() => IsLoading = true;

        public bool ShowProductSearch { get; set; }
    }
}
