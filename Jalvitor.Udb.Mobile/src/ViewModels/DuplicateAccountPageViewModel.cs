/*
 * Backs the page shown for a duplicate account, offering three actions through commands bound from
 * the view. Sign-in navigates to the login view model, back returns to the previous page, and the
 * let-us-know link opens an email draft. That draft is built from two resource lookups, one for
 * the recipient and one for the subject, with an empty body. The commands wrap async handlers and
 * exist only after InitializeCommands has run.
 */
using System;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Extensions;
using Jalvitor.Udb.Mobile.Utilities;
using Jalvitor.Udb.Mobile.Core.Helpers;
using Xamarin.Forms;
using Newtonsoft.Json;
using Jalvitor.Udb.Mobile.Utilities.Commands;
namespace Jalvitor.Udb.Mobile.ViewModels
{
    public sealed class DuplicateAccountPageViewModel : BaseViewModel
    {
        readonly INavigationService _navigationService;
        readonly INotifyToUpdateService _notifyToUpdateService;
        readonly IPreferencesService _preferencesService;
        readonly IApplicationProperties _applicationProperties;
        readonly IResourceManager _resourceManager;

        string _infoEmailLabel;
        
        public ICommand SignInCommand { get; private set; }
        public ICommand BackNavigationCommand { get; private set; }
        public ICommand LetUsKnowHyperLinkCommand { get; private set; }
        /// <summary>
        /// Stays null until the let-us-know command first runs, because that handler is the only
        /// place the backing field is assigned.
        /// </summary>
        public string InfoEmailLabel
        {
            get => _infoEmailLabel;
            set => _infoEmailLabel = value;
        }

        public DuplicateAccountPageViewModel(
            INavigationService navigationService,
            IPreferencesService preferencesService,
            IApplicationProperties applicationProperties,
            IResourceManager resourceManager,
            INotifyToUpdateService notifyToUpdateService = null
            )
        {
            _navigationService = navigationService;
            _notifyToUpdateService = notifyToUpdateService;
            _preferencesService = preferencesService;
            _applicationProperties = applicationProperties;
            _resourceManager = resourceManager;
        }

        public sealed override void Initialize()
        {
            base.Initialize();
            
        }

        /// <summary>
        /// Each command property is null until this method assigns it, so the view should bind only
        /// after this has run.
        /// </summary>
        public sealed override void InitializeCommands()
        {
            SignInCommand = new AsyncCommand(OnSignInCommand);
            BackNavigationCommand = new AsyncCommand(OnBackNavigationCommand);
            LetUsKnowHyperLinkCommand = new AsyncCommand(OnLetUsKnowHyperLinkCommand);
        }

        /// <summary>
        /// Sign-in sends the customer to the sign-in page instead of back to the previous page.
        /// </summary>
        public async void OnSignInCommand()
        {
            await _navigationService.NavigateToAsync<LoginViewModel>();
        }

        public async void OnBackNavigationCommand()
        {

            await _navigationService.NavigateBackAsync();
        }

        public async void OnLetUsKnowHyperLinkCommand()
        {
            string _testLabel;
            _testLabel = "infoemail";
            // Storing the looked-up recipient in the backing field also makes it readable through
            // InfoEmailLabel after the command runs.
            _infoEmailLabel = _resourceManager.GetResource(_testLabel);

            // The subject is looked up through the resource manager, and the body starts empty.
            string subject = _resourceManager.GetResource("Subject_Udb_Feedback");
            string body = "";

            // Arguments go in the order recipient, subject, body.
            await ComposeEmail.ComposeAnEmail(_infoEmailLabel, subject, body);
           
        }

    }
}
