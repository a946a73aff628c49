using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Threading.Tasks;
using Akavache;
using Jalvitor.Extensions;
using Jalvitor.Udb.Mobile.Core.Interfaces.ViewModels;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Application = Xamarin.Forms.Application;
using Xamarin.CommunityToolkit.UI.Views.Options;
using System.Windows.Input;
using Xamarin.CommunityToolkit.UI.Views;
using Rg.Plugins.Popup.Extensions;

namespace Jalvitor.Udb.Mobile.Core.ViewModels
{
    /// <summary>
    /// Base for screen view models: loading and refresh flags, alert banners, notification badges,
    /// cached data settings and back-navigation handling.
    /// </summary>
    public partial class BaseViewModel : ObservableObject, IViewModel
    {
        private object _tcs;
        private bool _isLoading;
        private bool _isRefreshing;
        private bool _isVisibleAlertBannersList;
        private ObservableCollection<AlertBannerListItem> _alertBannerListItems;
        /// <summary>
        /// Badge flags notify on every assignment, even when the value is unchanged, unlike the
        /// SetProperty-backed flags.
        /// </summary>
        private bool hasHamburgerNotification = false;
        private bool hasEvoChatNotification = false;
        private bool _disableDroidBackButton;
        protected string _dataModelCacheKey;
        private System.Windows.Input.ICommand _refreshCommand;
        private TimeSpan? _cachedModelLifeSpan;
        private object _dataModel;
        private bool _hasAppeared;
        protected INightlyMaintenanceService _nightlyMaintenanceService;
        private IPlaceholderDataModel _placeholder;

        public bool IsLoading { get => _isLoading; set { SetProperty<bool>(ref _isLoading, value); } }
        /// <summary>
        /// The app's texts, read by entry name.
        /// </summary>
        protected IResourceManager ResourceManager => Utilities.Helpers.AppContainer.Instance.Resolve<IResourceManager>();
        /// <summary>
        /// Setting this to true allows developers to Disable back button on Droid Devices.
        /// </summary>
        public bool DisableDroidBackButton { set { SetProperty<bool>(ref _disableDroidBackButton, value); } }
        public bool IsRefreshing { get => _isRefreshing; set { SetProperty<bool>(ref _isRefreshing, value); } }
        public bool IsVisibleAlertBannersList { get => _isVisibleAlertBannersList; set { SetProperty<bool>(ref _isVisibleAlertBannersList, value); } }
        public ObservableCollection<AlertBannerListItem> AlertBannerListItems { get => _alertBannerListItems; set => SetProperty(ref _alertBannerListItems, value); }
        public string DataModelCacheKey { set { _dataModelCacheKey = value; } }
        public System.Windows.Input.ICommand RefreshCommand { get => _refreshCommand; set { _refreshCommand = value; } }
        public TimeSpan? CachedModelLifeSpan { set { _cachedModelLifeSpan = value; } }
        public object DataModel { get => _dataModel; set { _dataModel = value; } }
        /// <summary>
        /// The only readable property here; derived classes set it.
        /// </summary>
        public bool HasAppeared { get { return _hasAppeared; } protected set { _hasAppeared = value; } }
        public INightlyMaintenanceService NightlyMaintenanceService { set { _nightlyMaintenanceService = value; } }
        public IPlaceholderDataModel Placeholder { get => _placeholder; set { _placeholder = value; } }

        public bool HasHamburgerNotification
        {
            set
            {
                hasHamburgerNotification = value;
                OnPropertyChanged();
            }
        }
        public bool HasEvoChatNotification
        {
            set
            {
                hasEvoChatNotification = value;
                OnPropertyChanged();
            }
        }

        #region - Constructors -

        public BaseViewModel() : base()
        {
        }

        /// <summary>
        /// Assigns the field directly, so no change notification is raised at construction.
        /// </summary>
        public BaseViewModel(bool disableDroidBackButton) : base()
        {
            _disableDroidBackButton = disableDroidBackButton;
        }

        public BaseViewModel(INightlyMaintenanceService nightlyMaintenanceService) : base()
        {
            _nightlyMaintenanceService = nightlyMaintenanceService;
        }

        /// <summary>A screen made with the navigation service, which it keeps in its own field.</summary>
        public BaseViewModel(Interfaces.General.INavigationService navigationService, INightlyMaintenanceService nightlyMaintenanceService) : this(nightlyMaintenanceService)
        {
        }

        /// <summary>Runs a screen's handler without waiting for it (a command's or the constructor's work); a failure is recorded.</summary>
        protected async void FromHandler(Func<System.Threading.Tasks.Task> handler)
        {
            try { await handler(); }
            catch (Exception exception) { Microsoft.AppCenter.Crashes.Crashes.TrackError(exception); }
        }

        #endregion
        #region - Methods -
        /// <summary>
        /// Called when the page is about to be displayed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void OnAppearing()
        {
            IsPageUp = true;
        }

        /// <summary>
        /// Called when the Page.Disappearing event occurs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void OnDisappearing()
        {
        }

        /// <summary>
        /// Called a few times, just before going to a new page.
        /// </summary>
        /// <typeparam name="TParam">The 1st type parameter.</typeparam>
        /// <param name="parameter">The first parameter.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void OnNavigating<TParam>(TParam parameter)
        {
        }

        /// <summary>
        /// Hook for returning to this page; empty by default.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void OnNavigatingBack<TParam>(TParam parameter)
        {
        }

        /// <summary>
        /// Initializes an instance of the ViewModel type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void Initialize()
        {
        }

        /// <summary>
        /// Initializes Commands.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void InitializeCommands()
        {
        }

        /// <summary>
        /// The page has appeared: nothing more to start for a view model that its page and query start.
        /// </summary>
        public virtual void PageReady()
        {
        }

        /// <summary>
        /// Called when the page has extra navigation data.
        /// </summary>
        /// <param name="args">Extra arguments.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void OnInitialize(params object[] args)
        {
        }

        /// <summary>
        /// Completes the Task using the specified TaskCompletionSource. This method allows you to submit a result back to the page that requested a result. This method should be called from the ViewModel.
        /// </summary>
        /// <typeparam name="T">The 1st type parameter.</typeparam>
        /// <param name="tcs">Tcs.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void OnPageResult<T>(System.Threading.Tasks.TaskCompletionSource<T> tcs)
        {
            try
            {
                // An already completed source is ignored, keeping the previously stored one.
                if (tcs.Task.IsCompleted)
                {
                    return;
                }
                // Stored as object so sources of any result type fit one field; the latest call
                // replaces any earlier one.
                _tcs = tcs;
            }
            catch (Exception e)
            {
                // Failures are logged and swallowed so a page result never crashes the caller.
                this.SendLogMessage(e);
            }
        }

        /// <summary>
        /// Handles shell navigation: a back pop from any tab returns to the Home tab instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected async virtual void Current_Navigating(object sender, ShellNavigatingEventArgs e)
        {
            try
            {
                // Only pop navigations are redirected; every other source passes through.
                if (e.Source != ShellNavigationSource.Pop)
                    return;

                bool didShellChange = false;
                foreach (var item in Shell.Current.Items)
                {
                    // Untitled items are skipped, so they neither cancel navigation nor count
                    // toward a tab change.
                    if (item == null || string.IsNullOrEmpty(item.Title))
                        continue;
                    // The pop is cancelled as soon as one titled item is seen, whether or not Home
                    // is later navigated to.
                    if (e.CanCancel)
                        e.Cancel();
                    // Any title containing Home counts as a change, so when a Home item exists the
                    // app always navigates to Home.
                    if (item.Title.Contains("Home"))
                    {
                        didShellChange = true;
                        continue;
                    }
                    // Unchecks every other selected tab so only Home stays active after the
                    // redirect.
                    if (item.IsChecked && !item.Title.Contains("Home")) //anything but home 
                    {
                        item.SetValue(BaseShellItem.IsCheckedProperty, false);
                        didShellChange = true;
                    }
                }
                if (didShellChange)
                {
                    await Shell.Current.GoToAsync("//Home"); //navigate to home
                }
                // Clears the Android back-button override after each handled pop.
                CleanAndroidBackNavigationPreferences();
            }
            catch (Exception ex)
            {
                this.SendLogMessage(ex);
            }

            // Runs even after an exception above; a ".." target is also cancelled when the Android
            // back button is disabled.
            if (e.Target.Location.OriginalString == "..")
            {
                if (_disableDroidBackButton == true) { e.Cancel(); }
            }
        }

        /// <summary>
        /// Remove MainActivity overrides.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CleanAndroidBackNavigationPreferences()
        {
            // Removing a missing key has no effect, so repeat calls are harmless.
            Preferences.Remove("MainActivity.DisableBackButton");
        }

        /// <summary>
        /// The popup task is not awaited, so this returns before popups are gone and their errors
        /// are not seen here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void PopAllAsync()
        {
            Shell.Current.Navigation.PopAllPopupAsync();
        }

        #endregion

        /// <summary>
        /// The object the view binds to; view models that set it name themselves.
        /// </summary>
        public object BindingObject { get; set; }

        /// <summary>
        /// The app's localized texts, by key.
        /// </summary>
        protected Xamarin.CommunityToolkit.Helpers.LocalizationResourceManager LocalizationResourceManager => Xamarin.CommunityToolkit.Helpers.LocalizationResourceManager.Current;
    }
}
