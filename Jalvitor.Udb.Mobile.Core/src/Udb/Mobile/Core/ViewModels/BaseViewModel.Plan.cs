using System;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;

namespace Jalvitor.Udb.Mobile.Core.ViewModels
{
    /// <summary>
    /// What the plan's detail screens read on their base: the navigation stack they stand in, the
    /// progress bar, the page's address, whether it has data and a filter to show, and the page's
    /// load (its layout's own data), told to listeners when it ends.
    /// </summary>
    public partial class BaseViewModel
    {
        private bool _isLoadingProgressBarEnabled;
        private bool _hasNoData;
        private bool _showFilter;
        private string _scrollToThisHeading;
        private bool _isContentReady;

        /// <summary>A detail screen made with its navigation (the app's, which the base reads).</summary>
        public BaseViewModel(Interfaces.Helpers.INightlyMaintenanceService nightlyMaintenanceService, INavigationService navigationService) : this(nightlyMaintenanceService)
        {
        }

        /// <summary>
        /// The heading of its list a detail screen scrolls to, whether its list is laid out, and what runs as
        /// its full-page view shows and closes (none is set: the page asks them again after a row's tap).
        /// </summary>
        public string ScrollToThisHeading { get => _scrollToThisHeading; set => SetProperty(ref _scrollToThisHeading, value); }

        public bool IsContentReady { get => _isContentReady; set => SetProperty(ref _isContentReady, value); }

        public System.Windows.Input.ICommand FullPageDismissedCommand { get; set; }

        public System.Windows.Input.ICommand FullPageDisplayedCommand { get; set; }

        public NavigationStackTypes NavigationStackType { get; set; }

        public bool IsLoadingProgressBarEnabled { get => _isLoadingProgressBarEnabled; set => SetProperty(ref _isLoadingProgressBarEnabled, value); }

        public string UrlPath { get; set; }

        public bool HasNoData { get => _hasNoData; set => SetProperty(ref _hasNoData, value); }

        public bool ShowFilter { get => _showFilter; set => SetProperty(ref _showFilter, value); }

        public event EventHandler LoadApiDataAsyncHasFinished;

        /// <summary>Refreshes the page's data (its load again).</summary>
        public virtual Task RefreshDataAsync() => LoadApiDataAsync();

        /// <summary>Loads the page's own data (a layout page's LoadPageData); the listeners are told as it ends.</summary>
        public virtual async Task LoadApiDataAsync()
        {
            if (this is ILayoutManagerSupport layoutManagerSupport)
                await layoutManagerSupport.LoadPageData();
            HasNoData = false;
            LoadApiDataAsyncHasFinished?.Invoke(this, EventArgs.Empty);
        }

        public static partial class Constants
        {
            /// <summary>The query key a screen is told with that it is to load again as the user comes back, and its value.</summary>
            public const string BackRefresh = nameof(BackRefresh);
            public const string TrueValue = "true";
            /// <summary>The query key naming the page (its tab) a screen comes back from.</summary>
            public const string ReturnPage = nameof(ReturnPage);
        }
    }

    /// <summary>The navigation stacks the plan's detail screens stand in.</summary>
    public enum NavigationStackTypes
    {
        Default,
        NetWorth,
        Borrowing
    }
}
