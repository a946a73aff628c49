/*
 * Drives the legal landing page. The disclosures and privacy policy commands open webviews keyed
 * by a fixed prefix plus the localized title, and the security command reruns Initialize.
 * Initialize notifies listeners of a NAVIGATED event that carries the security key and title, then
 * starts the security webview without waiting for it.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using System.Collections.ObjectModel;
using System.Windows.Input;
using Xamarin.Forms;
using FullScreenListItem = Jalvitor.Udb.Mobile.Core.Models.Observable.FullScreenListItem;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    public sealed class LegalLandingPageViewModel : BaseViewModel
    {
        private ObservableCollection<FullScreenListItem> _legalItems;
        private readonly INavigationService _navigationService;
        private readonly IBrowserURLHelper _browserURLHelper;
        private readonly IDialogService _dialogService;

        public ICommand SecurityCommand { get; set; }

        public ICommand DisclosuresCommand { get; private set; }

        public ICommand PrivacyPolicyCommand { get; private set; }

        public ObservableCollection<FullScreenListItem> LegalItems
        {
            get => _legalItems;
            set
            {
                if (_legalItems == value)
                    return;

                _legalItems = value;
                OnPropertyChanged();
            }
        }

        public LegalLandingPageViewModel(
            INavigationService navigationService,
            IBrowserURLHelper browserURLHelper,
            INightlyMaintenanceService nightlyMaintenanceService,
            IDialogService dialogService)
        {
            
            _navigationService = navigationService;
            _browserURLHelper = browserURLHelper;
            _dialogService = dialogService;
        }

        public sealed override void InitializeCommands()
        {
            // The rows open their pages as the message support's legal rows do; the security row as on initialize.
            SecurityCommand = new Command(Initialize);
            // The webview key is the prefix, a dash and the title for the current culture: a
            // localized title T gives "Disclosures-T".
            DisclosuresCommand = new Command(async () => await _navigationService.OpenWebview($"Disclosures-{Resources.TextResources.ResourceManager.GetString("LEGAL_DISCLOSURES_TITLE", Resources.TextResources.Culture)}"));
            PrivacyPolicyCommand = new Command(async () => await _navigationService.OpenWebview($"Privacy-{Resources.TextResources.ResourceManager.GetString("LEGAL_PRIVACY_POLICY_TITLE", Resources.TextResources.Culture)}"));
        }

        public sealed override void Initialize()
        {
            // The first argument uses the same prefix-dash-title key format as the webview keys;
            // the last argument is the bare localized title.
            OnNotify(new NotificationEventArgs<string>($"Security-{Resources.TextResources.ResourceManager.GetString("LEGAL_SECURITY_TITLE", Resources.TextResources.Culture)}",
                "NAVIGATED", Resources.TextResources.ResourceManager.GetString("LEGAL_SECURITY_TITLE", Resources.TextResources.Culture)));
            // The returned task is discarded, so Initialize returns before the webview opens, and
            // any error from OpenWebview is not seen here.
            _ = _navigationService.OpenWebview("https://www.bank.example/HelpCenter/security");
        }
    }
}
