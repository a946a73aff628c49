/*
 * Drives the intercept popup that asks the user to verify an external account through pending
 * microdeposits. A caller sets AccountWithPendingMicrodeposits; OnInitialize then picks the
 * pop-navigation handler and speaks the account name, and Initialize loads the alert text and
 * accessibility labels from resources. Verify opens an isolated verification stack with a query
 * string built from the external-account details and the account's institution id. Remind me later
 * asks the account API to close the microdeposits and, on success, announces it, switches layout
 * and drops the stored account. Close disposes the stack layout and toggles the popup.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Interfaces.Platform;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Models.Intercept;
using System;
using System.Windows.Input;
using Xamarin.Forms;

using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using ExternalAccountVerificationStackViewModel = Jalvitor.Udb.Mobile.ViewModels.MicroDeposit.VerifyExternalAccountViewModel;

namespace Jalvitor.Udb.Mobile.ViewModels.Intercepts
{
    public sealed partial class MicrodepositsInterceptViewModel : BaseViewModel
    {
        private readonly IAccessibilityService _accessibilityService;
        private readonly IAccountApiHandler _accountApiHandler;
        private readonly IErrorService _errorService;
        private readonly ILoadingService _loadingService;
        private readonly IResourceManager _resourceManager;
        private readonly ILayoutManagerDetails _layoutManagerDetails;
        private readonly INavigationService _navigationService;
        private readonly IVerticalsHelpers _verticalsHelpers;
        /// <summary>
        /// Backs ExternalAccountDetails and is copied as-is into the externalAccountData query
        /// value when verifying.
        /// </summary>
        private string _externalAccountDetails;
        public ICommand VerifyAccountCommand { get; set; }
        public ICommand RemindMeLaterCommand { get; set; }
        public ICommand CloseCommand { get; set; }
        public string ExternalAccountDetails { get => _externalAccountDetails; set => SetProperty(ref _externalAccountDetails, value); }
        private AccountWithPendingMicrodeposit _accountWithPendingMicrodeposit;
        /// <summary>
        /// Write-only, because the account is only read internally; it must be set before
        /// OnInitialize, VerifyAccountAction or RemindMeAction run, since each of them dereferences
        /// it.
        /// </summary>
        public AccountWithPendingMicrodeposit AccountWithPendingMicrodeposits { set => SetProperty(ref _accountWithPendingMicrodeposit, value); }

        public MicrodepositsInterceptViewModel(
            IErrorService errorService,
            ILoadingService loadingService,
            IResourceManager resourceManager,
            IAccountApiHandler accountApiHandler,
            ILayoutManagerDetails layoutManagerDetails,
            IAccessibilityService accessibilityService,
            INavigationService navigationService,
            IVerticalsHelpers verticalsHelpers)
        {
            // Every dependency is required, so a null argument fails at construction instead of
            // later inside a command.
            _errorService = errorService ?? throw new ArgumentNullException(nameof(errorService));
            _loadingService = loadingService ?? throw new ArgumentNullException(nameof(loadingService));
            _resourceManager = resourceManager ?? throw new ArgumentNullException(nameof(resourceManager));
            _accountApiHandler = accountApiHandler ?? throw new ArgumentNullException(nameof(accountApiHandler));
            _layoutManagerDetails = layoutManagerDetails ?? throw new ArgumentNullException(nameof(layoutManagerDetails));
            _accessibilityService = accessibilityService ?? throw new ArgumentNullException(nameof(accessibilityService));
            _navigationService = navigationService ?? throw new ArgumentNullException(nameof(navigationService));
            _verticalsHelpers = verticalsHelpers ?? throw new ArgumentNullException(nameof(verticalsHelpers));
        }

        public override void Initialize()
        {
            base.Initialize();
            // Display strings are resolved once here from resource keys; the four A11y values are
            // accessibility labels for the close control, the account name and the two buttons.
            AlertTitle = _resourceManager.GetKey(Core.Constants.ResourceKeys.Keys.HomeController_MicroVerifyAlertTitle);
            AlertDescription = _resourceManager.GetKey(Core.Constants.ResourceKeys.Keys.HomeController_MicroVerifyAlertDescription);
            AlertCloseA11y = _resourceManager.GetKey(Core.Constants.ResourceKeys.Keys.A11yLabelRequiredActionCloseLabel);
            AlertAccountA11y = _resourceManager.GetKey(Core.Constants.ResourceKeys.Keys.A11yLabelRequiredActionAccountNameLabel);
            VerifyAccountButtonA11y = _resourceManager.GetKey(Core.Constants.ResourceKeys.Keys.A11yLabelRequiredActionVerifyMicrodepositLabel);
            RemindMeLaterButtonA11y = _resourceManager.GetKey(Core.Constants.ResourceKeys.Keys.A11yLabelRequiredActionRemindMeLaterLabel);
        }

        public override void InitializeCommands()
        {
            VerifyAccountCommand = new Command(VerifyAccountAction);
            RemindMeLaterCommand = new Command(() => RemindMeAction());
            // Closing builds the disposable stack-page layout before hiding the popup, the same
            // pair of calls the reactivate intercept uses.
            CloseCommand = new Command(() =>
            {
                LayoutProvider.BuildDisposableLayoutForStackPage(LayoutManager);
                ToggleMainPopUp();
            });
        }

        private async void VerifyAccountAction()
        {
            // Produces externalAccountData=<details>&internalAccount=<FinancialInstitutionId>; for
            // example, details A1 and id 7 give externalAccountData=A1&internalAccount=7.
            string queryParameters = $"externalAccountData={_externalAccountDetails}";
            queryParameters += $"&internalAccount={_accountWithPendingMicrodeposit.Account.FinancialInstitutionId}";
            // OnInitialize picks the handler by whether verticals were detected, but entering
            // verification always installs the handler with the warning popup before the new stack
            // is pushed.
            _verticalsHelpers.OnPopNavigation = _verticalsHelpers.HandleOnRemoveVerticalDelegateWithWarningPopup;
            await _navigationService.AddIsolatedStackPageAsync<ExternalAccountVerificationStackViewModel>(queryParameters);
        }

        private async void RemindMeAction()
        {
            // Asks the API to close the pending microdeposits for this account's FiAccountId.
            var response = await _accountApiHandler.CloseAccountMicrodeposits(_accountWithPendingMicrodeposit.FiAccountId);
            // The outer response flag and the inner Data.Success must both be true. Any other
            // result only speaks the generic system-error text and leaves the layout and the
            // stored account unchanged.
            if (response.Success && response.Data.Success == true)
            {
                AccessibilityActions.SetSpokenText(_accessibilityService, _resourceManager.GetKey(Core.Constants.ResourceKeys.Keys.NotificationModal_MicroDepositsInterceptSuccessMessage));

                SetLayout(VerticalLayoutState);

                // Drops the account once its microdeposits are closed, after the success message
                // and the layout switch.
                AccountWithPendingMicrodeposits = null;
            }
            else
            {
                AccessibilityActions.SetSpokenText(_accessibilityService, _resourceManager.GetKey(Core.Constants.ResourceKeys.Keys.Jalvitor_Header_Errors_Generic_SystemError));
            }
        }

        public override void OnInitialize(params object[] args)
        {
            //Set it here since it needs to be before the first call of BuildLayoutForStackPage
            if (_verticalsHelpers.DetectedVerticals.Count > 0)
            {
                _verticalsHelpers.OnPopNavigation = _verticalsHelpers.HandleOnRemoveVerticalDelegateWithWarningPopup;
            }
            else
            {
                _verticalsHelpers.OnPopNavigation = _verticalsHelpers.HandleOnRemoveVerticalDelegate;
            }

            // The spoken label is the nickname, one space, then whatever GetLastNumbers returns
            // for the account number; the resource string is used as a format string whose
            // placeholder receives this text.
            string accountName = _accountWithPendingMicrodeposit.Account.AccountNickname + " " + _accountWithPendingMicrodeposit.Account.AccountNumber.GetLastNumbers();
            ExtendedElementDescription msg = new ExtendedElementDescription();

            msg.Label = string.Format(_resourceManager.GetKey(Core.Constants.ResourceKeys.Keys.Pages_Intercepts_MicrodepositsIntercept_AccountNicknameLbl), accountName);
            AccessibilityActions.SetSpokenText(_accessibilityService, msg);
        }
    }
}
