/*
 * Handles taps on the help center's contact options. NavigateCommand, created in
 * InitializeCommands, passes the tapped MessageSupportModel to OpenDetails, which branches on its
 * FlowType. Email and chat options only get a disclaimer dialog with the future-feature text.
 * Every other option first awaits the cached account details behind a loading indicator, then
 * opens the message center dialog for that option. Dialogs are queued on the main thread rather
 * than awaited, so OpenDetails returns before they close.
 */
using Jalvitor.Udb.Models.IXDEZO;
using Jalvitor.Udb.Models.Accounts;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Xamarin.Forms;

using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Models.GroupedCollections;
using Xamarin.Essentials;
using Jalvitor.Udb.Mobile.Core.Models.HamburgerMenu;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Newtonsoft.Json;
using Jalvitor.Udb.Login.Core.Models.Organization.Response;
using Xamarin.CommunityToolkit.Extensions;
using Jalvitor.Udb.Mobile.Core.Constants;
using Jalvitor.Udb.Models.MessageCenter;

namespace Jalvitor.Udb.Mobile.ViewModels.HamburgerMenu.Details.HelpCenter
{
    public sealed class ContactYourAdvisorViewModel : BaseViewModel
    {
        //IXDEZO
        private ObservableCollection<MessageCenterCollection> _accountSupportItems;
        private readonly IAccountApiHandler _accountApiHandler;
        private readonly IResourceManager _resourceManager;
        private readonly ILoadingService _loadingService;
        private readonly INavigationService navigationService;
        private readonly ILayoutManagerDetails _layoutManagerDetails;
        //ORGANIZATION
        private readonly IContactsServiceApiHandler _contactsServiceApiHandler;
        //INVEST
        private readonly IInvestApiHandler _investApiHandler;
        // RIA
        private readonly IOrganizationServiceApiHandler _organizationServiceApiHandler;
        private readonly IRIAOrganizationHelper _rIAOrganizationHelper;
        private readonly IImageSourceHelper _imageSourceHelper;
        private readonly INavigationService _navigationService;
        private readonly IDialogService _dialogService;
        //IXDEZO
        public ObservableCollection<MessageCenterCollection> AccountSupportItems
        {
            get => _accountSupportItems;
            set => SetProperty(ref _accountSupportItems, value);
        }
        /// <summary>
        /// Bound in the view, each execution carries the tapped option's MessageSupportModel into
        /// OpenDetails. It stays null until InitializeCommands runs.
        /// </summary>
        public Command<MessageSupportModel> NavigateCommand { get; private set; }
        public System.Windows.Input.ICommand LinkOpenCommand { get; private set; }
        public ContactYourAdvisorViewModel(IAccountApiHandler accountApiHandler, ILayoutManagerDetails layoutManagerDetails, IResourceManager resourceManager,
            ILoadingService loadingService, IInvestApiHandler investApiHandler, INavigationService navigationService, IOrganizationServiceApiHandler organizationServiceApiHandler, IImageSourceHelper imageSourceHelper, IRIAOrganizationHelper rIAOrganizationHelper, IDialogService dialogService)
        {
            _dialogService = dialogService;
            _accountApiHandler = accountApiHandler;
            _layoutManagerDetails = layoutManagerDetails;
            _resourceManager = resourceManager;
            _loadingService = loadingService;
            _investApiHandler = investApiHandler;
            _navigationService = navigationService;
            _organizationServiceApiHandler = organizationServiceApiHandler;
            _imageSourceHelper = imageSourceHelper;
            _rIAOrganizationHelper = rIAOrganizationHelper;
        }

        /// <summary>
        /// Must run before the view binds NavigateCommand, because the property is only assigned
        /// here.
        /// </summary>
        public sealed override void InitializeCommands()
        {
            NavigateCommand = 
                 new Command<MessageSupportModel>(OpenDetails);
        }

        /// <summary>
        /// Left empty: nothing is loaded up front, and the account details are requested only when
        /// an option is opened.
        /// </summary>
        public sealed override async void Initialize()
        {
            
        }

        /// <summary>
        /// Runs as async void, so the command does not wait for it, and an exception thrown after
        /// the first await is not returned to any caller. A null obj throws when FlowType is read.
        /// </summary>
        private async void OpenDetails(MessageSupportModel obj)
        {
            switch (obj.FlowType)
            {
                // Email falls through to the Chat case, so both get the same disclaimer and
                // neither reaches the account fetch.
                case AppSettings.HelpCenterActionType.Email:
                case AppSettings.HelpCenterActionType.Chat:
                    // BeginInvokeOnMainThread queues the dialog and returns at once. The empty
                    // string and null fill the dialog's remaining arguments.
                    Device.BeginInvokeOnMainThread(async () => await _dialogService.ShowNoInternetDisclaimer(AppSettings.FutureFeatureText, "", null));
                    break;
                default:
                    // This call is awaited, unlike the dialog calls. The fetch and the hiding of
                    // the indicator both finish before the delay and the message center dialog.
                    await Device.InvokeOnMainThreadAsync(async () =>
                        {
                            try
                            {
                                // Shown inside the try so the finally below hides it whether the
                                // fetch completes or throws. If it throws, the message center
                                // dialog is never reached.
                                _loadingService.ShowLoading();
                                // The returned value is discarded here; only the call's completion
                                // matters before the dialog opens.
                                await _accountApiHandler.GetCachedIXDEZOAccountsDetails();
                            }
                            finally
                            {
                                _loadingService.HideLoading();
                            }
                        });
                    // Waits 50 ms after the indicator is hidden before the dialog is queued.
                    await Task.Delay(50);
                    // Passes this view model to the dialog along with the tapped option.
                    Device.BeginInvokeOnMainThread(async () => await _dialogService.ShowMessageCenterDialog(obj, this));
                    break;
            }
        }
    }
}
