/*
 * Backs the text-message activation screen. It sets the shared Title from the localized edit
 * delivery preferences text on initialize, sets PageTitle through the main-thread service each
 * time the page appears, and closes by popping the navigation stack. No data is fetched or sent;
 * the switch and counter properties only raise change notifications for bindings.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels.Alerts.ManageAlerts
{
    public sealed partial class SMSActivationViewModel : BaseViewModel
    {
        private readonly INavigationService _navigationService;
        private readonly IMainThreadService _mainThreadService;
        private readonly IResourceManager _resourceManager;

        #region Fields
        private string _pageTitle;
        private bool _smsActivateEnabled;
        private bool _saveEnable;

        private int _crossbuttonClickCounter;
        #endregion Fields

        #region Constructors
        public SMSActivationViewModel(
            INavigationService navigationService,
            IMainThreadService mainThreadService,
            IResourceManager resourceManager)
        {
            _navigationService = navigationService;
            _mainThreadService = mainThreadService;
            _resourceManager = resourceManager;
        }
        #endregion Constructors

        #region Properties
        public string PageTitle
        {
            get => _pageTitle;
            set => SetProperty(ref _pageTitle, value);
        }

        public bool SMSActivateEnabled
        {
            get => _smsActivateEnabled;
            set => SetProperty(ref _smsActivateEnabled, value);
        }

        public int CrossbuttonClickCounter
        {
            get => _crossbuttonClickCounter;
            set => SetProperty(ref _crossbuttonClickCounter, value);
        }

        public ICommand CloseCommand
        {
            get;
            set;
        }

        public ICommand SMSActivationCommand
        {
            get;
            set;
        }
        #endregion Properties

        #region Methods

        public sealed override void Initialize() => _resourceManager
                .ApplyLocalizedValue(this,
                resource => Title = resource.ManageAlerts_EditDeliveryPreferences);

        public sealed override void InitializeCommands()
        {
            // Pops with animation. The returned task is not awaited, so the command returns before
            // the page is gone.
            CloseCommand = new Command(() => _navigationService.PopAsync(true));
        }

        public sealed override void OnInitialize(params object[] args)
        {
            base.OnInitialize(args);
        }

        /// <summary>
        /// PageTitle is refreshed on every appearance. Visibility is not awaited, so
        /// base.OnAppearing can run before the title changes.
        /// </summary>
        public sealed override void OnAppearing()
        {
            Visibility();

            base.OnAppearing();
        }
        #endregion Methods

        /// <summary>
        /// The title is set inside a callback handed to the main-thread service, started from a
        /// thread-pool task.
        /// </summary>
        private async void Visibility()
        {
            await Task.Run(() => _mainThreadService.BeginInvokeOnMainThread(() =>
            {
                PageTitle = _resourceManager.EditSMS_PageTitle;
            }));
        }
    }
}
