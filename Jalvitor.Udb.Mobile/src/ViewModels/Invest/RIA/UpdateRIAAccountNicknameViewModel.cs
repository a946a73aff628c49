using System;
using System.Collections.Generic;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Constants;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.UIControls.Behaviors;
using Jalvitor.Udb.Models.IXDEZO;
using Calnezo.Olb.Api.Models.ViewModels.Organizations;
using Xamarin.Essentials;
using Xamarin.Forms;
using Account = Jalvitor.Udb.Models.IXDEZO.Account;
using AccountService = Jalvitor.Udb.Client.Services.Implementation.IXDEZO.AccountService;
using DialogService = Jalvitor.Udb.Mobile.Services.General.DialogService;
using SnackbarType = Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.ToastTypeEnum;
using NavigationConstants = Jalvitor.Udb.Mobile.Resources.Constants.NavigationConstants;
using QueryPropertyConstants = Jalvitor.Udb.Mobile.Resources.Constants.QueryPropertyConstants;

namespace Jalvitor.Udb.Mobile.ViewModels.Invest.RIA
{
    /// <summary>
    /// Update nickname view model. Inherited class of <see cref="BaseViewModel"/>.
    /// </summary>
    [QueryProperty(NavigationConstants.Invest.RIA.Update.UpdateRIAAccountNickname.Account, QueryPropertyConstants.TransferPayload)]
    public sealed class UpdateRIAAccountNicknameViewModel : BaseViewModel, IQueryAttributable
    {
        #region Private Vars
        private readonly INavigationService _navigationService;
        private readonly ILoadingService _loadingService;
        private readonly IRIAOrganizationHelper _rIAOrganizationHelper;

        private string _nickname;
        private string _oldNickname;
        private Jalvitor.Udb.Models.IXDEZO.Account _account;
        private RIABrandBarModel _rIABrandBarModel;
        private Organization _organization;
        private bool _isBusy;
        private bool _buttonIsEnabled;
        private bool _isBrandBarVisible;
        #endregion Private Vars

        #region Public Properties
        /// <summary>
        /// The bind update command.
        /// </summary>
        public ICommand UpdateCommand { get; set; }

        /// <summary>
        /// The bind Nickname.
        /// </summary>
        public string Nickname
        {
            get => _nickname;
            set => SetProperty(ref _nickname, value);
        }

        /// <summary>
        /// The bind Account.
        /// </summary>
        public Account Account
        {
            get => _account;
            set => SetProperty(ref _account, value);

        }
        /// <summary>
        /// Identifies when the screen is busy
        /// </summary>
        public bool IsBusy
        {
            get => _isBusy;
            set => SetProperty(ref _isBusy, value);
        }

        /// <summary>
        /// The bind brand bar model.
        /// </summary>
        public RIABrandBarModel RIABrandBarModel
        {
            get => _rIABrandBarModel;
            set => SetProperty(ref _rIABrandBarModel, value);
        }

        /// <summary>
        /// The bind Organization.
        /// </summary>
        public Organization Organization
        {
            get => _organization;
            set => SetProperty(ref _organization, value);
        }

        /// <summary>
        /// if the button is enable
        /// </summary>
        public bool ButtonIsEnabled
        {
            get => _buttonIsEnabled;
            set => SetProperty(ref _buttonIsEnabled, value);
        }

        /// <summary>
        /// if the brand bar is view
        /// </summary>
        public bool IsBrandBarVisible
        {
            get => _isBrandBarVisible;
            set => SetProperty(ref _isBrandBarVisible, value);
        }
        #endregion Public Properties

        /// <summary>
        /// Parametered Constructor.
        /// </summary>
        /// <param name="navigationService">Navigation service instance.</param>
        public UpdateRIAAccountNicknameViewModel(
            INavigationService navigationService, 
            ILoadingService loadingService,
            IRIAOrganizationHelper rIAOrganizationHelper, 
            INightlyMaintenanceService nightlyMaintenanceService)
        {
            _rIAOrganizationHelper = rIAOrganizationHelper;
            _navigationService = navigationService;
            _loadingService = loadingService;
            // The previous nickname starts empty and is replaced only when an Account payload is
            // applied.
            _oldNickname = string.Empty;
        }

        /// <summary>
        /// Initializes the commands for this page.
        /// </summary>
        public sealed override void InitializeCommands()
        {
            UpdateCommand = new Command(async () =>
            {
                // Without network access the tap is dropped silently: no loading dialog, no
                // snackbar and no busy flag.
                if (!Connectivity.NetworkAccess.HasConnectivity())
                    return;

                // Guards against a second tap while a patch is in flight, since the command is
                // async and the button can be tapped again before it finishes.
                if (IsBusy) 
                    return;
                IsBusy = true;

                try
                {
                    _loadingService.SetStandardLoading(DialogLocalizedMessages.LoadingAccountNickname);
                    _loadingService.ShowLoading();

                    // Whitespace-only or null input is saved as an empty string, and other input
                    // is trimmed, so "  Roth IRA " is sent as "Roth IRA".
                    Nickname = string.IsNullOrWhiteSpace(Nickname) ? string.Empty : Nickname.Trim();
                    // The clone is taken before the nickname changes, so PatchAccount receives the
                    // unchanged account to compare against.
                    Account.UpdateExternalAccountNickname(_oldNickname);
                    var oldAccountModel = Account.Clone();
                    // This changes the bound Account itself; if the patch fails, the account keeps
                    // the new nickname.
                    Account.UpdateExternalAccountNickname(Nickname);

                    var response = await AccountService.Instance.PatchAccount(Account, oldAccountModel);

                    // An invalid response is treated the same way as an HTTP failure, so both show
                    // the negative snackbar.
                    if (!response.IsModelValid())
                        throw new UDBHttpException();

                    // The success snackbar is shown after navigating back, so it appears on the
                    // previous screen.
                    await _navigationService.GoBackAsync();
                    await DialogService.Instance.ShowSnackbarAsync(DialogLocalizedMessages.AccountNicknameUpdated, SnackbarType.Positive);
                }
                catch(UDBHttpException)
                {
                    // Loading is hidden here so the dialog is gone before the snackbar shows; the
                    // finally block hides it again, so HideLoading must tolerate a second call.
                    _loadingService.HideLoading();
                    await DialogService.Instance.ShowSnackbarAsync(DialogLocalizedMessages.AccountNicknameNotUpdated, SnackbarType.Negative);
                }
                finally
                {
                    _loadingService.HideLoading();
                    // IsBusy is always cleared, even when an exception other than UDBHttpException
                    // escapes.
                    IsBusy = false;
                }

            }, canExecute: () => ButtonIsEnabled);
        }

        /// <summary>
        /// Applies the key value pair sent by the prior screen so that we can use those values on this view model. In this case, we
        /// are sending the entire Account Payload which should match the Account Model.
        /// </summary>
        /// <param name="query">Dictionary of Strings that contain information from the prior page</param>
        [Obsolete]
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            // If deserialization fails, the error handler does nothing: Account stays unset and
            // the update command would dereference null.
            ApplyQueryAttributes<Account>(query, account =>
            {
                Account = account;
                _oldNickname = account.ExternalAccountNickName;
            },
            ex =>
            {
            });
        }
    }
}
