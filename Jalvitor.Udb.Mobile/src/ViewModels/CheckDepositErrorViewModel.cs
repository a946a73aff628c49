/*
 * Shows the result of a check deposit that came back with a risk-factor status, and offers ways to
 * continue. ApplyQueryAttributes splits the comma-joined risk value built by the review screen's
 * submit command. From it, it sets the soft and hard error flags and the two description texts.
 * The commands either go back, reopen the capture screen, or, for submit-anyway, check the current
 * account's remote-deposit status, post the held request again and move to the review screen.
 * Submit-anyway works on the request held in _singleDepositRequest, which only the SingleDeposit
 * setter fills.
 */
using Jalvitor.Udb.Models.RemoteDeposit;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Elrilia.Models.RemoteDeposit;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    public sealed class CheckDepositErrorViewModel : Core.ViewModels.BaseViewModel, Xamarin.Forms.IQueryAttributable
    {
        #region Private Members

        readonly Core.Interfaces.Helpers.ILocalStorageKeyHandler _localStorageKeyHandler;
        readonly Core.Interfaces.General.INavigationService _navigationService;
        readonly Core.Interfaces.Helpers.Api.IAccountApiHandler _accountApiHandler;
        readonly Core.Interfaces.Helpers.ICommandManager _commandManager;
        readonly Core.Interfaces.Helpers.ILayoutManager _layoutManager;
        /// <summary>
        /// Written only through the IsSoftError and IsHardError setters. ApplyQueryAttributes
        /// always leaves at most one of the two true, but the hard-error branch of
        /// SubmitAnywayCommand sets the hard flag without clearing the soft one.
        /// </summary>
        bool _isSoftError;
        bool _isHardError;
        SingleDepositResponse _singleDepositResponse;
        string _riskFactorDescription;
        string _riskFactorLocalizedDescription;
        readonly Core.Interfaces.Helpers.Api.IRemoteDepositeApiHandler _remoteDepositApiHandler;
        readonly Core.Interfaces.General.ILoadingService _loadingService;
        /// <summary>
        /// Null until the SingleDeposit setter runs. SubmitAnywayCommand writes AccountId into it
        /// directly, so it must be set before that command executes.
        /// </summary>
        SingleDepositRequest _singleDepositRequest;
        #endregion

        #region ICommand
        ICommand _TryAgainCommand;
        public ICommand TryAgainCommand { get => _TryAgainCommand; set => SetProperty(ref _TryAgainCommand, value); }

        ICommand _SubmitAnywayCommand;
        public ICommand SubmitAnywayCommand { get => _SubmitAnywayCommand; set => SetProperty(ref _SubmitAnywayCommand, value); }

        ICommand _RetakandFixCommand;
        public ICommand RetakandFixCommand { get => _RetakandFixCommand; set => SetProperty(ref _RetakandFixCommand, value); }

        ICommand _NavigationCommand;
        public ICommand NavigationCommand { get => _NavigationCommand; set => SetProperty(ref _NavigationCommand, value); }

        public Core.Interfaces.Helpers.ILayoutManager LayoutManager { get; }
        public SingleDepositResponse SingleDepositRes { set => SetProperty(ref _singleDepositResponse, value); }
        public string RiskFactorDescription { get => _riskFactorDescription; set => SetProperty(ref _riskFactorDescription, value); }
        public string RiskFactorLocalizedDescription { get => _riskFactorLocalizedDescription; set => SetProperty(ref _riskFactorLocalizedDescription, value); }
        public bool IsSoftError { set => SetProperty(ref _isSoftError, value); }
        public bool IsHardError { set => SetProperty(ref _isHardError, value); }
        public SingleDepositRequest SingleDeposit { set => SetProperty(ref _singleDepositRequest, value); }

        #endregion
        #region Constructors
        public CheckDepositErrorViewModel(Core.Interfaces.Helpers.ILocalStorageKeyHandler localStorageKeyHandler,
                                  Core.Interfaces.General.INavigationService navigationService,
                                  Core.Interfaces.Helpers.Api.IAccountApiHandler accountApiHandler,
                                  Core.Interfaces.Helpers.ICommandManager commandManager,
                                  Core.Interfaces.Helpers.ILayoutManager layoutManager,
                                  Core.Interfaces.Helpers.Api.IRemoteDepositeApiHandler udbRemoteDepositService,
                                  Core.Interfaces.General.ILoadingService loadingService)
        {
            _localStorageKeyHandler = localStorageKeyHandler;
            _layoutManager = layoutManager;
            _navigationService = navigationService;
            _accountApiHandler = accountApiHandler;
            _commandManager = commandManager;
            _remoteDepositApiHandler = udbRemoteDepositService;
            _loadingService = loadingService;
        }
        #endregion

        #region Sealed Methods
        public sealed override void InitializeCommands()
        {
            base.InitializeCommands();

            // NavigationCommand and TryAgainCommand do the same thing: each only goes back one
            // page.
            NavigationCommand = _commandManager.CreateAsyncCommand(async () =>
            {
                await _navigationService.GoBackAsync();
            });
            TryAgainCommand = _commandManager.CreateAsyncCommand(async () =>
            {
                await _navigationService.GoBackAsync();
            });
            // Opens the capture screen with ISDEPOSITALLOWED passed as true.
            RetakandFixCommand = _commandManager.CreateAsyncCommand(async () =>
            {
                await _navigationService.NavigateToAsync<MobileCheckDepositViewModel>(new Dictionary<string, object> {
                    { Core.AppConstants.NavigationKeys.ISDEPOSITALLOWED,true}});
            });
            // The server is reached only when the cached account data is reported invalid. A valid
            // cache takes the else branch, which clears both error flags and submits nothing.
            SubmitAnywayCommand = _commandManager.CreateAsyncCommand(async () =>
            {
                // The account id comes from local storage under CUR_ACCOUNT_ID and is used both
                // for the cache check and for the balance call.
                string accountId = await _localStorageKeyHandler.GetValuesAsync(Core.AppConstants.StoredKeys.CUR_ACCOUNT_ID);
                if (_accountApiHandler.IsValidCache(accountId) == false)
                {
                    // The loading indicator covers only the balance request. It is stopped before
                    // the status is examined, so the later calls run without it.
                    await _loadingService.StartLoadingAsync();
                    var accountObj = await _accountApiHandler.GetBalanceAsync(accountId, forceRequest: true, isFilterRDConSystemBlock: false);
                    await _loadingService.StopLoadingAsync();
                    // A null account goes to the hard-error branch, and so does an account whose
                    // status carries neither RDConinuousEnrolled nor RDContinuousPP. HasFlag
                    // passes when either bit is set, whatever other bits the status holds.
                    if (accountObj != null && (accountObj.AccountStatus.HasFlag(Jalvitor.Udb.Client.Models.Account.EnumAccountStatus.RDConinuousEnrolled) || accountObj.AccountStatus.HasFlag(Jalvitor.Udb.Client.Models.Account.EnumAccountStatus.RDContinuousPP)))
                    {
                        // The round trip through Convert.ToInt64 normalises the stored id, so
                        // "00123" becomes "123". Text that is not a whole number in long range
                        // throws here.
                        _singleDepositRequest.AccountId = Convert.ToInt64(accountId).ToString();
                        // This summary call is awaited before the post, and its result is
                        // discarded.
                        await _remoteDepositApiHandler.GetBatchTransactionSummary(_singleDepositRequest.AccountId);

                        // The post and the summary refresh after it run on a pool thread and are
                        // not awaited. Navigation below therefore proceeds at once, and the
                        // deposit response is never read.
                        _ = Task.Run(async () =>
                          {
                              var singleDepositResponse = await _remoteDepositApiHandler.PostCreateSingleDepositAsync(_singleDepositRequest);
                              _ = await _remoteDepositApiHandler.GetBatchTransactionSummary(_singleDepositRequest.AccountId);
                          });

                        // Moves on to the review screen with ISDEPOSITALLOWED true, without
                        // waiting for the background post to finish.
                        await _navigationService.NavigateToAsync<CheckDepositReviewViewModel>(new Dictionary<string, object> {
                            { Core.AppConstants.NavigationKeys.ISDEPOSITALLOWED,true}}
                        );
                    }
                    else
                    {
                        IsHardError = true;
                    }
                }
                else
                {
                    // Reached when the cache is valid: both flags are cleared, which hides either
                    // error state while the description texts keep their values.
                    IsSoftError = false;
                    IsHardError = false;
                }
            });
        }

        public sealed override void Initialize()
        {
            base.Initialize();
        }

        public sealed override void OnAppearing()
        {
            base.OnAppearing();
            // Each time the page appears, the soft and hard error titles, texts and button labels
            // are handed to the base class's CacheLocalText.
            CacheLocalText(Localization.Resources.RemoteDeposit.SubmitAnyway);
            CacheLocalText(Localization.Resources.RemoteDeposit.SoftErrorTitle);
            CacheLocalText(Localization.Resources.RemoteDeposit.SoftErrorText1);
            CacheLocalText(Localization.Resources.RemoteDeposit.SoftErrorText2);
            CacheLocalText(Localization.Resources.RemoteDeposit.SubmitAnyway);
            CacheLocalText(Localization.Resources.RemoteDeposit.RetakeAndFix);
            CacheLocalText(Localization.Resources.RemoteDeposit.HardErrorTitle);
            CacheLocalText(Localization.Resources.RemoteDeposit.HardErrorText1);
            CacheLocalText(Localization.Resources.RemoteDeposit.HardErrorText2);
            CacheLocalText(Localization.Resources.RemoteDeposit.HardErrorButton1);
        }

        #endregion

        #region IQueryAttributable

        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            // When the key is absent, both flags and both description texts keep their previous
            // values.
            if (query.ContainsKey(Core.AppConstants.NavigationKeys.BY_RISKFACTOR_STATUS))
            {
                string riskFilter = query[Core.AppConstants.NavigationKeys.BY_RISKFACTOR_STATUS];
                // The value comes from the review screen as result,type,description,localized
                // description, for example "<result>,<type>,<desc>,<localized>" splits into four
                // parts.
                string[] riskFilterArray = riskFilter.Split(',');

                if (riskFilterArray != null && riskFilterArray.Length > 0)
                {
                    // The first part is upper-cased with the invariant culture before it is
                    // compared with the SOFT_ERROR and HARD_ERROR keys.
                    if (riskFilterArray[0].ToUpperInvariant() == Core.AppConstants.NavigationKeys.SOFT_ERROR)
                    {
                        IsSoftError = true;
                        IsHardError = false;
                        // Both error branches read parts 2 and 3, so the value must split into at
                        // least four parts. Part 1, the risk factor type, is never read.
                        RiskFactorDescription = riskFilterArray[2];
                        RiskFactorLocalizedDescription = riskFilterArray[3];
                    }
                    else if (riskFilterArray[0].ToUpperInvariant() == Core.AppConstants.NavigationKeys.HARD_ERROR)
                    {
                        IsSoftError = false;
                        IsHardError = true;
                        RiskFactorDescription = riskFilterArray[2];
                        RiskFactorLocalizedDescription = riskFilterArray[3];
                    }
                    else
                    {
                        // An unrecognised result clears both flags but leaves the description
                        // texts as they were.
                        IsSoftError = false;
                        IsHardError = false;
                    }
                }
                else
                {
                    IsSoftError = false;
                    IsHardError = false;
                }
            }
        }
        #endregion
    }
}
