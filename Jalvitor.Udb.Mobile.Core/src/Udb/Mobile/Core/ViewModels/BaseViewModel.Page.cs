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
        /// Run by the page as it appears and disappears: a screen subscribes to what refreshes it
        /// while it is shown.
        /// </summary>
        public System.Windows.Input.ICommand SubscribeCommandCommand => new Xamarin.Forms.Command(Subscribe);
        public System.Windows.Input.ICommand UnSubScribeCommand => new Xamarin.Forms.Command(UnSubscribe);
        protected virtual void Subscribe() { }
        protected virtual void UnSubscribe() { }

        /// <summary>
        /// Run by a page as it appears (its commands built anew: the navigation initialised the view model as
        /// it bound the page), then activated while shown and deactivated as it disappears.
        /// </summary>
        public void InitialiseViewModel() => InitializeCommands();
        public void Activate() => Subscribe();
        public void Dectivate() => UnSubscribe();

        /// <summary>A form made with the services its base is handed: it keeps the nightly maintenance service.</summary>
        public BaseViewModel(Interfaces.General.IErrorService errorService, Interfaces.General.ILoadingService loadingService, Interfaces.General.INavigationService navigationService, Interfaces.General.IDialogService dialogService, Interfaces.Helpers.INightlyMaintenanceService nightlyMaintenanceService)
            => _nightlyMaintenanceService = nightlyMaintenanceService;

        /// <summary>A settings screen made with its navigation, dialog and resource services: it keeps the nightly maintenance service.</summary>
        public BaseViewModel(Interfaces.General.INavigationService navigationService, Interfaces.General.IDialogService dialogService, Interfaces.Helpers.IResourceManager resourceManager, Interfaces.Helpers.INightlyMaintenanceService nightlyMaintenanceService)
            : this(nightlyMaintenanceService)
        {
        }

        /// <summary>A screen made with the preferences, dialog and loading services (the funding screens): it keeps none of them.</summary>
        public BaseViewModel(Interfaces.General.IPreferencesService preferencesService, Interfaces.General.IDialogService dialogService, Interfaces.General.ILoadingService loadingService)
        {
        }

        /// <summary>A screen made with the app's palette (its colours come from the app's resources).</summary>
        public BaseViewModel(Xamarin.Forms.ResourceDictionary appPalette)
        {
        }

        /// <summary>The page's title.</summary>
        public string PageTitle { get => Title; set => Title = value; }

        /// <summary>The nightly maintenance service the view model was made with.</summary>
        protected Interfaces.Helpers.INightlyMaintenanceService OriginalNightlyMaintenanceService { get => _nightlyMaintenanceService; set => _nightlyMaintenanceService = value; }

        /// <summary>True while the page has not appeared yet: the screen sets itself up as it first appears.</summary>
        protected bool IsInitializingFromAppearing => !IsPageUp;

        /// <summary>Takes the page's components off it as its list is built: the alert banners it shows.</summary>
        protected void RemoveAllComponents() => AlertBannerListItems?.Clear();

        /// <summary>Whether the device is online (a platform that can't tell counts as online).</summary>
        protected bool ConnectionChecker() => HasInternetConnectionOnces();

        protected bool HasInternetConnectionOnces()
        {
            try
            {
                return Xamarin.Essentials.Connectivity.NetworkAccess == Xamarin.Essentials.NetworkAccess.Internet;
            }
            catch (System.Exception)
            {
                return true;
            }
        }

        /// <summary>
        /// Whether the page shows a back action.
        /// </summary>
        public bool HasBackAction { get; set; }

        /// <summary>The overlay this view model is shown in: the top popup, closed with the view model's result.</summary>
        protected ShownOverlay Current { get; } = new ShownOverlay();

        public sealed class ShownOverlay
        {
            public object Result { get; private set; }

            public void Close(object result)
            {
                Result = result;
                if (Rg.Plugins.Popup.Services.PopupNavigation.Instance.PopupStack.Count > 0)
                    Rg.Plugins.Popup.Services.PopupNavigation.Instance.PopAsync();
            }
        }
    }
}
