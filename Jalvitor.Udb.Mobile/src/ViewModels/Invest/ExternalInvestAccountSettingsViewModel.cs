/*
 * Drives the settings screen of an external, aggregated investment account, including its removal.
 * The account arrives through the shell query in ApplyQueryAttributes, which must run before
 * Initialize, because both throw ArgumentNullException without it. Initialize then fills the bound
 * name, institution and remove-account text. The delete command asks for confirmation, shows the
 * loading indicator, resolves the account's aggregation details from its service URI and asks the
 * aggregation service to delete them. Once the user confirms, every outcome shows a toast and
 * hides the loading indicator; only success broadcasts a content update and navigates back to the
 * external accounts page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Models.SelfDirectedTrading;
using Jalvitor.Udb.Mobile.Core.Utilities.Constants;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.Core.Utilities.Commands;
using Jalvitor.Udb.Mobile.ViewModels.SelfDirectedTrading;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels.Invest
{
    public sealed class ExternalInvestAccountSettingsViewModel : BaseViewModel, IQueryAttributable
    {
        #region Declarations

        private readonly ILayoutManagerDetails _layoutManagerDetails;
        private IResourceManager _resourceManager;
        private readonly IUdbAccountAggregationService _udbAccountAggregationService;
        private readonly IDialogService _dialogService;
        private readonly INavigationService _navigationService;
        private readonly ILoadingService _loadingService;
        private readonly IToastService _toastService;
        private readonly IErrorService _errorService;

        private string _displayAccountName, _removeAccountText, _institution;
        private SelfDirectedTradingAccount _selfDirectedTradingAccount;
        private InvestAccountSettingsModel _accountSettingsModel;
        /// <summary>
        /// Looked up on the first delete attempt and then kept, so a retry after a failed delete
        /// reuses these details instead of fetching them again.
        /// </summary>
        private UdbAccountDetails _accountDetails;

        #endregion

        #region Commands

        /// <summary>
        /// Only this class can read the command. It is created in InitializeCommands, so it stays
        /// null until that runs.
        /// </summary>
        public ICommand DeleteExternalAccountCommand { set; private get; }

        #endregion

        #region Properties 

        public string DisplayAccountName { get => _displayAccountName; set => SetProperty(ref _displayAccountName, value); }
        public string Institution { get => _institution; set => SetProperty(ref _institution, value); }
        public string RemoveAccountText { get => _removeAccountText; set => SetProperty(ref _removeAccountText, value); }
        public SelfDirectedTradingAccount SelfDirectedTradingAccount { get => _selfDirectedTradingAccount; set => SetProperty(ref _selfDirectedTradingAccount, value); }
        /// <summary>
        /// Write-only. LoadInformation replaces the model on each call, and the later AccountName
        /// assignment goes to the new object, not through this setter.
        /// </summary>
        public InvestAccountSettingsModel AccountSettingsModel { set => SetProperty(ref _accountSettingsModel, value); }
        public UdbAccountDetails AccountDetails { get => _accountDetails; set => SetProperty(ref _accountDetails, value); }

        #endregion

        #region Lifecycle

        public ExternalInvestAccountSettingsViewModel(ILayoutManagerDetails layoutManagerDetails,
                                                      IResourceManager resourceManager,
                                                      IUdbAccountAggregationService udbAccountAggregationService,
                                                      IDialogService dialogService,
                                                      INavigationService navigationService,
                                                      ILoadingService loadingService,
                                                      IToastService toastService,
                                                      IErrorService errorService)
        {
            _layoutManagerDetails = layoutManagerDetails;
            _resourceManager = resourceManager;
            _udbAccountAggregationService = udbAccountAggregationService;
            _dialogService = dialogService;
            _navigationService = navigationService;
            _loadingService = loadingService;
            _toastService = toastService;
            _errorService = errorService;
        }

        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            var @params = BaseShellViewModel.GetBaseShellParameters(query);

            if (@params.SelfDirectedTradingAccount == null)
                throw new ArgumentNullException(nameof(@params.SelfDirectedTradingAccount));

            SelfDirectedTradingAccount = @params.SelfDirectedTradingAccount;
        }

        public sealed override void Initialize()
        {
            // Guards against Initialize running before ApplyQueryAttributes has supplied the
            // account.
            if (_selfDirectedTradingAccount == null)
                throw new ArgumentNullException(nameof(SelfDirectedTradingAccount));

            LoadInformation();
        }

        public sealed override void InitializeCommands()
        {
            DeleteExternalAccountCommand = new DeviceCommand(async () => await DeleteAggregatedAccount());
        }

        #endregion

        #region Helpers

        void LoadInformation()
        {
            // A new, empty settings model is assigned even for accounts that are not external. For
            // those, the name, institution and remove text keep their previous values.
            AccountSettingsModel = new InvestAccountSettingsModel();

            if (_selfDirectedTradingAccount.IsExternalInvestAccount)
            {
                DisplayAccountName = _selfDirectedTradingAccount.AccountName;
                // The localized resource is a format string whose placeholder receives the raw
                // account name.
                RemoveAccountText = string.Format(_resourceManager.GetString("selfDirectedTrading_labels_removeAccount"), _selfDirectedTradingAccount.AccountName);
                Institution = _selfDirectedTradingAccount.CustodialFirmName;
                // Copies the name just set, so the settings model starts with the same account
                // name shown on screen.
                _accountSettingsModel.AccountName = _displayAccountName;
            }
        }

        async Task<string> DisplayDialogAsync(bool isRemoveAccount, string title, string description, string button1, string button2, DialogModalCTACount dialogModalCTACount)
        {
            // The trash-bin background appears only for remove-account dialogs, and the second
            // button label is dropped unless two buttons are requested. DeleteAggregatedAccount
            // compares the returned string with the first button's text.
            return await _dialogService.DisplayDialogAsync(_navigationService.Get(PageNames.DialogModal), new DialogModalData
            {
                BackgroundImage = isRemoveAccount ? "trash_bin_v3.svg" : string.Empty,
                Title = title,
                Description = description,
                Button1 = button1,
                Button2 = dialogModalCTACount == DialogModalCTACount.Two ? button2 : null,
                DialogModalCTACount = dialogModalCTACount
            });
        }

        async Task DeleteAggregatedAccount()
        {
            // _displayAccountName is set only for external accounts in LoadInformation. Otherwise
            // it stays null, which interpolates as empty text.
            string title = $"Delete {_displayAccountName}";
            string description = $"Are you sure that you want to remove your account from {_resourceManager.GetString("financialPortalReleaseIdentifier")}?";

            string response = await DisplayDialogAsync(true, title, description, "DELETE ACCOUNT", "CANCEL", DialogModalCTACount.Two);
            // Any other result, such as CANCEL, ends the command with no loading indicator, toast
            // or service call.
            if (response == "DELETE ACCOUNT")
            {
                _loadingService.OnLoading(true);
                await Task.Delay(1500); // Due to content update closing loading comes back so another isLoading true occurs and displays loading for a couple seconds

                // A null, empty or relative URI string leaves serviceUri null, which sends control
                // to the failure branch. The out value is checked instead of TryCreate's return
                // value.
                Uri.TryCreate(_selfDirectedTradingAccount.DirectAggregationServicesUri, UriKind.Absolute, out Uri serviceUri);
                if (serviceUri != null)
                {
                    try
                    {
                        // The details are stored straight into the field, bypassing the
                        // AccountDetails setter, so no change notification is raised for them.
                        if (_accountDetails == null)
                            _accountDetails = await _udbAccountAggregationService.GetServicesUriByAccountIdAsync(serviceUri, _selfDirectedTradingAccount.AccountId.ToString());

                        // If the lookup returns null, control falls past this block to the failure
                        // toast.
                        if (_accountDetails != null)
                        {
                            HttpResponseMessage deleteSuccessful = await _udbAccountAggregationService.DeleteExternalServicesUriAsync(serviceUri, _accountDetails);
                            // A non-success status shows the failure toast. The finally
                            // block still turns the loading indicator off.
                            if (deleteSuccessful.IsSuccessStatusCode)
                            {
                                _toastService.ShowToast(string.Format(_resourceManager.GetStringNoTokens("financialPortalSharedString_confirmationMessages_accountHasBeenSuccessfullyDeleted"), _displayAccountName));

                                // Content update re-checks everything new
                                MessagingCenter.Send(this, HashNames.ContentUpdate);

                                // Navigation runs inside the try block, so the finally block hides
                                // the loading indicator only after navigation completes.
                                await _navigationService.BackToAsync(PageNames.ExternalInvestmentsAccountsPage, false);
                            }
                            else
                                _toastService.ShowToast(_resourceManager.GetStringNoTokens("selfDirectedTrading_confirmationMessages_removedAccountFailed"));
                            // Returning from inside the try block still runs finally, so both the
                            // success and the non-success paths hide the loading indicator.
                            return;
                        }

                        _toastService.ShowToast(_resourceManager.GetStringNoTokens("selfDirectedTrading_confirmationMessages_removedAccountFailed"));                        
                    }
                    catch 
                    { 
                        // Any exception from the lookup, the delete or the success steps lands
                        // here and shows the generic failure toast.
                        _toastService.ShowToast(_resourceManager.GetStringNoTokens("selfDirectedTrading_confirmationMessages_removedAccountFailed"));
                    }
                    finally
                    {
                        _loadingService.OnLoading(false);
                    }
                }
                else
                {
                    // This branch sits outside the try/finally, so it must hide the loading
                    // indicator itself.
                    _toastService.ShowToast(_resourceManager.GetStringNoTokens("selfDirectedTrading_confirmationMessages_removedAccountFailed"));
                    _loadingService.OnLoading(false);
                }
            }
        }


        #endregion
    }
}
