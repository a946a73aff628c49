/*
 * Runs the last step of a remote deposit. The agree command starts a session, fetches and shows
 * the terms, sends the deposit, and then opens the success page or an error screen.
 * ApplyQueryAttributes must run first, because it stores the deposit request and the two account
 * objects that the send step and the last-account record read. A loading overlay stays up from the
 * session start until the deposit call returns, and each early exit closes it. _depositErrorShown
 * links RemoteDeposit to its caller so that one failure shows one error screen.
 */
using Jalvitor.Udb.Mobile.Core.Constants;
using Jalvitor.Udb.Mobile.Core.Enums;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using QueryParameters = Jalvitor.Udb.Mobile.Core.ViewModels.QueryParameters;
using Jalvitor.Udb.Mobile.UIControls.ViewModels;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.Historic;
using Jalvitor.Udb.Models.Interceptor;
using Jalvitor.Udb.Models.RemoteDeposit;
using Jalvitor.Udb.Models.Shared;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Essentials;
using Xamarin.Forms;
using Jalvitor.Elrilia.Models.RemoteDeposit;
using Jalvitor.Udb.Mobile.Core.Extensions;
using Jalvitor.Udb.Mobile.Core.Utilities;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    public sealed partial class TermsAndConditionViewModel : BaseViewModel, IQueryAttributable
    {
        readonly INavigationService _navigationService;
        readonly IRemoteDepositeApiHandler _remoteDepositApiHandler;
        readonly ILoadingService _loadingService;
        readonly IResourceManager _resourceManager;
        readonly IHistoricServiceApiHandler _historicServiceApiHandler;
        string _termsAndConditionsHeadingText;
        string _termsAndConditionsText;
        string _termsAndConditionsMainTitleText;
        string _termsAndConditionsTitleText;
        string _termsAndConditionsSubTitleText;
        bool _isAggreeBtnVisible;
        readonly IErrorService _errorService;
        /// <summary>
        /// Deposit payload received through navigation; it is passed to the deposit API as
        /// received.
        /// </summary>
        RemoteDepositRequest _remoteDepositRequest;
        readonly IDeviceInformationService _deviceInfoService;

        /// <summary>
        /// Source account of the deposit, taken from the SELECTED_ACCOUNT navigation parameter.
        /// After a successful deposit its account number is recorded as last used, or null is
        /// passed when no account was supplied.
        /// </summary>
        BankAccount _bankAccountLocal;
        /// <summary>
        /// Account being funded, taken from the ACCOUNT_TO_BE_FUNDED parameter; it is read only for
        /// the last-used record after success.
        /// </summary>
        AccountsToBeFundedResponse _fundingAccount;
        /// <summary>
        /// True only when RemoteDeposit caught an exception and already showed the block error. It
        /// is reset at the start of every RemoteDeposit call.
        /// </summary>
        bool _depositErrorShown;

        #region Bindings
        public string TermsAndConditionsHeadingText
        {
            get => _termsAndConditionsHeadingText;
            set
            {
                _termsAndConditionsHeadingText = value;
            }
        }

        public string TermsAndConditionsText
        {
            get => _termsAndConditionsText;
            set
            {
                _termsAndConditionsText = value;
            }
        }

        public string TermsAndConditionsMainTitleText
        {
            get => _termsAndConditionsMainTitleText;
            set
            {
                _termsAndConditionsMainTitleText = value;
            }
        }

        public string TermsAndConditionsTitleText
        {
            get => _termsAndConditionsTitleText;
            set
            {
                _termsAndConditionsTitleText = value;
            }
        }

        public string TermsAndConditionsSubTitleText
        {
            get => _termsAndConditionsSubTitleText;
            set
            {
                _termsAndConditionsSubTitleText = value;
            }
        }

        public RemoteDepositRequest RemoteDepositRequest
        {
            get => _remoteDepositRequest;
            set
            {
                _remoteDepositRequest = value;
            }
        }

        ICommand _agreeCommand;
        public ICommand AgreeCommand
        { get => _agreeCommand; set => _agreeCommand = value; }

        public bool IsAggreeBtnVisible
        {
            get => _isAggreeBtnVisible;
            set => _isAggreeBtnVisible = value;
        }
        #endregion

        public TermsAndConditionViewModel(INavigationService navigationService, IRemoteDepositeApiHandler udbRemoteDepositService,
            ILoadingService loadingService, IResourceManager resourceManager, IErrorService errorService, IDeviceInformationService deviceInfoService,
            IHistoricServiceApiHandler historicServiceApiHandler)
        {
            _navigationService = navigationService;
            this._errorService = errorService;
            this._deviceInfoService = deviceInfoService;
            _remoteDepositApiHandler = udbRemoteDepositService;
            _loadingService = loadingService;
            _resourceManager = resourceManager;
            _historicServiceApiHandler = historicServiceApiHandler;
        }

        public sealed override void InitializeCommands()
        {
            AgreeCommand = new Command(async () =>
             {
                 await RemoteDepoistTransferProcess();
             });
        }

        async Task RemoteDepoistTransferProcess()
        {
            // The overlay starts before the session call so it covers every network step; every
            // return path below calls Finish.
            await _loadingService.Start();

            _loadingService.ChangeMessage(LoadingMessages.START_SESSION);

            var session = await StartSessionProcess();
            // Without a session there is no access token for the terms or deposit calls, so the
            // flow ends with the finishing block error instead of the plain one used later.
            if (session == null)
            {
                await _loadingService.Finish();
                await _errorService.FinishBlockErrorAsync(AnalyticsServicePageNameConstants.REMOTE_DEPOSIT_TERMS_CONDITIONS);
                return;
            }

            var agreedToTerms = await this.GetTermsAndConditions(session);
            // No error is shown here. GetTermsAndConditions already showed one if it caught an
            // exception, and a missing or blank terms text ends the flow quietly.
            if (agreedToTerms == false)
            {
                await _loadingService.Finish();
                return;
            }

            // Runs as soon as GetTermsAndConditions returns true, which happens once the push of
            // the terms page has been awaited.
            var response = await RemoteDeposit(session);
            // Closing the overlay here, before either outcome below, keeps it off both the success
            // page and the error screen.
            await _loadingService.Finish();
            if (response != null)
            {
                // Records the source and funded account numbers as the last-used pair. Either
                // number is null when its navigation parameter was missing or held another type.
                await _historicServiceApiHandler.RegisterLastBankAccountUsed(_bankAccountLocal?.AccountNumber, _fundingAccount?.AccountNumber, false);

                await _navigationService.SetAnimatedModalPage(
                    PageNavigationKeys.RemoteDepositSuccessPage, null);

            }
            else if (!_depositErrorShown)
            {
                // Reached when the deposit call returned null without throwing; the flag stops a
                // second error from stacking on the one RemoteDeposit showed after an exception.
                await _errorService.BlockErrorAsync(AnalyticsServicePageNameConstants.REMOTE_DEPOSIT_TERMS_CONDITIONS);
            }

        }

        /// <summary>
        /// Fetches both terms texts in one call and requires each to be non-blank. It then restyles
        /// them and pushes the terms page with the combined text, returning true only after that
        /// push.
        /// </summary>
        private async Task<bool> GetTermsAndConditions(StartSessionResponse session)
        {
            GetTermsResponse termsResponse = null;
            // Order matters: codes[0] is read below as the remote deposit terms and codes[1] as
            // the shared terms.
            string[] codes = { "remote_deposit_tc", "shared_tc" };

            try
            {
                termsResponse = await _remoteDepositApiHandler.GetTerms(_loadingService, session.AccessToken, codes);

                if (termsResponse is null)
                {
                    return false;
                }

                var rdTc = termsResponse[codes[0]];

                // Text that is only whitespace counts as missing, so the flow stops without an
                // error screen.
                if (String.IsNullOrEmpty(rdTc) || String.IsNullOrWhiteSpace(rdTc))
                {
                    return false;
                }

                var sTc = termsResponse[codes[1]];

                if (String.IsNullOrEmpty(sTc) || String.IsNullOrWhiteSpace(sTc))
                {
                    return false;
                }

                var lstCodes = TermsConditionsConstants.RemoteDepositStyles;

                // Both texts get the same replacements from RemoteDepositStyles. Keys and values
                // go in as two arrays built from one dictionary, so the i-th key pairs with the
                // i-th value.
                var rdTc2 = StringExtensions.ReplaceWords(rdTc, lstCodes.Keys.ToArray(), lstCodes.Values.ToArray());

                var sTc2 = StringExtensions.ReplaceWords(sTc, lstCodes.Keys.ToArray(), lstCodes.Values.ToArray());

                // Shared terms come first, then the remote deposit terms;
                // RemoveFinalEventBackground runs once on the joined text.
                var termsTextCombo = StringExtensions.RemoveFinalEventBackground(sTc2 + rdTc2);

                var qp = new Dictionary<string, object>()
                {
                    { NavigationParameterKeys.REMOTE_DEPOSIT_TC, termsTextCombo }
                };

                // The combined text travels to the terms page under REMOTE_DEPOSIT_TC.
                await _navigationService.PushAsync(
                   PageNavigationKeys.RemoteDepositTermsPage, qp);

                return true;

            }
            catch (Exception ex)
            {
                // Any exception here, including one from the push, is logged with its inner
                // exception and stack trace and shown as a block error; the method then returns
                // false.
                Log.Error($"message: {ex.Message} \r\n inner: {ex.InnerException} \r\n stack trace: {ex.StackTrace}");
                await _errorService.BlockErrorAsync(AnalyticsServicePageNameConstants.REMOTE_DEPOSIT_TERMS_CONDITIONS);
            }

            return false;
        }

        /// <summary>
        /// Returns null on failure after showing a block error, and records that the error was
        /// shown so the caller does not show it again.
        /// </summary>
        private async Task<RemoteDepositResponse> RemoteDeposit(StartSessionResponse session)
        {
            RemoteDepositResponse remoteDepositResponse = null;
            // Reset first so that a flag left from an earlier failed attempt cannot hide the error
            // for this one.
            _depositErrorShown = false;

            try
            {
                remoteDepositResponse = await _remoteDepositApiHandler.RemoteDeposit(_remoteDepositRequest, session.AccessToken);
                // Called only after the API call returns without throwing, whether or not the
                // response is null.
                CheckMode.SetOldMode();
                // A null response is returned as is with the flag still false, so the caller shows
                // the error.
                return remoteDepositResponse;
            }
            catch (Exception ex)
            {
                _depositErrorShown = true;
                Log.Error($"message: {ex.Message} \r\n inner: {ex.InnerException} \r\n stack trace: {ex.StackTrace}");
                await _errorService.BlockErrorAsync(AnalyticsServicePageNameConstants.REMOTE_DEPOSIT_TERMS_CONDITIONS);
            }

            return null;
        }

        #region Navigation 

        /// <summary>
        /// Stores the object parameters passed with navigation. A missing key or a null value
        /// leaves the field as it was; a value of another type sets it to null, because the as cast
        /// yields null.
        /// </summary>
        public async void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            // Item1 of the returned tuple holds the object-valued parameters read below.
            var separatedParametersList = QueryParameters.SeparateParameters(query);
            var qp = separatedParametersList.Item1;

            //Object arguments goes here:
            if (qp.ContainsKey(NavigationParameterKeys.REMOTE_DEPOSIT) && qp[NavigationParameterKeys.REMOTE_DEPOSIT] != null)
            {
                RemoteDepositRequest = qp[NavigationParameterKeys.REMOTE_DEPOSIT] as RemoteDepositRequest;
            }

            if (qp.ContainsKey(NavigationParameterKeys.SELECTED_ACCOUNT) && qp[NavigationParameterKeys.SELECTED_ACCOUNT] is not null)
            {
                _bankAccountLocal = qp[NavigationParameterKeys.SELECTED_ACCOUNT] as BankAccount;
            }

            if (qp.ContainsKey(NavigationParameterKeys.ACCOUNT_TO_BE_FUNDED) && qp[NavigationParameterKeys.ACCOUNT_TO_BE_FUNDED] is not null)
            {
                _fundingAccount = qp[NavigationParameterKeys.ACCOUNT_TO_BE_FUNDED] as AccountsToBeFundedResponse;
            }

            // The query must contain an action key, because indexing a dictionary with a missing
            // key throws; every action value ends in the default branch.
            switch (query["action"])
            {

                default:
                    return;
            }

        }

        #endregion
    }
}
