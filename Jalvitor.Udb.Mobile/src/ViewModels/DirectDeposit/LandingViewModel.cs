/*
 * Drives a direct deposit landing screen. On start-up, if re-sign-in has not completed and the
 * vertical is consumer banking, it picks an animation, shows a loading overlay and awaits
 * GetBankAndBorrowAccounts. InitializeCommands does that start-up work and also builds the four
 * commands, so the command properties stay null until it runs. ApplyQueryAttributes stores the
 * entry point that later audit events and navigation parameters carry. Selecting a row routes by
 * the row's CurrentAmountType and, for rows with no current amount, by the matching
 * SwitchSummary's Status, always posting navigation to the main thread through IMainThreadService.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.DirectDeposit;
using Jalvitor.Udb.Mobile.Core.Exceptions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels.DirectDeposit
{
    public sealed partial class LandingViewModel : BaseViewModel, IQueryAttributable, ILayoutManagerDetailsSupport
    {
        #region Private members

        private bool _isEligible = false;
        private bool _isFromAccountDetails = false;
        private string _animation = string.Empty;
        private bool _isDefaultState = false;
        private string _subTitle = string.Empty;
        private bool _isVisibleDetailRequest = false;
        private bool _isVisibleNoDirectDeposits = false;
        private string _entryPoint = string.Empty;

        /// <summary>
        /// The start-up load sets this to 1 and selecting a row sets it to 2. Count reads and
        /// writes it without raising a change notification.
        /// </summary>
        private int _count;
        /// <summary>
        /// Chooses the branch taken in InitializeCommands and LoadAnimation. Only CONSUMERBANKING
        /// triggers the start-up load.
        /// </summary>
        private string _currentVertical = JalvitorFinancialPortalWebToAppMapping.WebVertical.CONSUMERBANKING;
        /// <summary>
        /// Searched by SwitchKitId when a row with CurrentAmountType.None is selected. If it is
        /// null or holds no match, the LINQ First call throws and the error modal is shown.
        /// </summary>
        private List<SwitchSummary> _switchSummaryList = null;
        private List<DirectDepositModel> _directDepositsModelList = null;
        private readonly INavigationService _navigationService;
        private readonly IErrorService _errorService;
        private readonly IResourceManager _resourceManager;
        private readonly IAccountApiHandler _accountApiHandler;
        private readonly ILocalCacheHelper _localCacheHelper;
        private readonly ILoadingService _loadingService;
        private readonly IDirectDepositServiceApiHandler _directDepositApiHandler;
        private readonly IAuditLogHelper _auditLogHelper;
        private readonly IMainThreadService _mainThreadService;
        private ICommand _backButtonCommand;
        private ICommand _quitCommand;
        private ICommand _setUpDirectDepositCommand;
        private ICommand _selectDirectDepositCommand;
        private readonly ILayoutManagerDetails _layoutManagerDetails;

        #endregion

        #region Public Properties

        public int Count
        {
            get => _count;
            set
            {
                _count = value;
            }
        }

        public bool IsFromAccountDetails
        {
            set
            {

            }
        }

        public bool IsEligible
        {
            get => _isEligible;
            set
            {
                _isEligible = value;
            }
        }

        public string Animation
        {
            get => _animation;
            set
            {
                _animation = value;
            }
        }

        public bool IsDefaultState
        {
            set
            {

            }
        }

        public string SubTitle
        {
            get => _subTitle;
            set
            {
                _subTitle = value;
            }
        }

        public bool IsVisibleDetailRequest
        {
            set
            {

            }
        }

        public bool IsVisibleNoDirectDeposits
        {
            set
            {

            }
        }

        /// <summary>
        /// Exposes _switchSummaryList without raising a change notification, unlike
        /// DirectDepositModelsList below.
        /// </summary>
        public List<SwitchSummary> SwitchSummaryList { get => _switchSummaryList; set { _switchSummaryList = value; } }

        /// <summary>The switches as the rows the screen lists (each opens its request details).</summary>
        public List<DirectDepositModel> DirectDepositModelsList { get => _directDepositModelsList; set { _directDepositModelsList = value; OnPropertyChanged(); } }
        private List<DirectDepositModel> _directDepositModelsList;

        public ICommand BackButtonCommand { get => _backButtonCommand; set { _backButtonCommand = value; } }
        public ICommand QuitCommand { get => _quitCommand; set { _quitCommand = value; } }
        public ICommand SetUpDirectDepositCommand { get => _setUpDirectDepositCommand; set { _setUpDirectDepositCommand = value; } }

        public ICommand SelectDirectDepositCommand { get => _selectDirectDepositCommand; set { _selectDirectDepositCommand = value; } }

        public ILayoutManagerDetails LayoutManagerDetails => _layoutManagerDetails;

        #endregion

        #region Ctor
        /// <summary>
        /// Only stores the injected services. No loading or command creation happens here.
        /// </summary>
        public LandingViewModel(
            INavigationService navigationService,
            IErrorService errorService,
            IResourceManager resourceManager,
            ILayoutManagerDetails layoutManagerDetails,
            IAccountApiHandler accountApiHandler,
            ILocalCacheHelper localCacheHelper,
            ILoadingService loadingService,
            IDirectDepositServiceApiHandler directDepositApiHandler,
            IAuditLogHelper auditLogHelper,
            IMainThreadService mainThreadService
            )
        {
            _navigationService = navigationService;
            _errorService = errorService;
            _resourceManager = resourceManager;
            _layoutManagerDetails = layoutManagerDetails;
            _accountApiHandler = accountApiHandler;
            _localCacheHelper = localCacheHelper;
            _loadingService = loadingService;
            _directDepositApiHandler = directDepositApiHandler;
            _auditLogHelper = auditLogHelper;
            _mainThreadService = mainThreadService;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Left empty; all start-up work lives in InitializeCommands.
        /// </summary>
        public sealed override void Initialize()
        {
        }

        public sealed override void InitializeCommands()
        {
            // The returned task is discarded, so the commands below are assigned without waiting
            // for the account load to finish.
            _ = Device.InvokeOnMainThreadAsync(async () =>
            {
                bool isResignInComplete = await _localCacheHelper.GetIsResignInComplete();

                // Start-up loading runs only while re-sign-in is not complete; otherwise this
                // block does nothing.
                if (!isResignInComplete)
                {

                    // Verticals other than CONSUMERBANKING match no case and load nothing here.
                    switch (_currentVertical)
                    {
                        case JalvitorFinancialPortalWebToAppMapping.WebVertical.CONSUMERBANKING:

                            _count = 1;

                            _isEligible = true;
                            // IsBusy is raised before the load, so SelectDirectDepositCommand's
                            // can-execute reports false while the accounts are being fetched.
                            IsBusy = true;

                            LoadAnimation();

                            // The overlay opens with the animation message before the awaited
                            // call, so it covers the whole account request.
                            _loadingService.StartLoading(new System.Threading.CancellationTokenSource(), ApplicationMessages.LOADING_MESSAGE_ANIMATION);

                            await GetBankAndBorrowAccounts(false, false);

                            break;
                    }
                }
            });

            // Local function backing BackButtonCommand; ".." is the Shell relative route to the
            // previous page. Failures go to the error modal with no navigation service passed.
            async void NavigateBack(object obj)
            {
                try
                {
                    await _navigationService.NavigateTo("..");
                }
                catch(Exception ex)
                {

                    await _errorService.CallBackErrorModal(null,new AppException(), ex);
                }
            }
            BackButtonCommand = new Command(NavigateBack);

            // Returns to the root of the navigation stack; failures are reported the same way as
            // in NavigateBack.
            async void QuitFlow(object obj)
            {
                try
                {
                   await _navigationService.NavigateBackToRoot();
                }
                catch(Exception ex)
                {

                    await _errorService.CallBackErrorModal(null,new AppException(),ex);
                }
            }
            QuitCommand = new Command(QuitFlow);

            // Records a set-up audit event tagged with the current _entryPoint, then opens the new
            // switch kit page; its can-execute always returns true.
            SetUpDirectDepositCommand = new Command(async () =>
            {
                await _auditLogHelper.SaveLogInformation(
                    ApplicationMessages.ACTION_LAYOUT_MANAGER_DIRECT_DEPOSIT_SWITCH_SET_UP,
                    ApplicationFlows.SwitchKit,
                    new UserActionEvent
                    {
                        entry_point = _entryPoint,
                        entity_name = ApplicationFlows.SwitchKit,
                        action_type = ApplicationConstants.ACTION_TYPE_REQUEST
                    });

                // IncomeSourceDetails travels as a JSON string produced by Newtonsoft.Json with
                // SwitchType set to INCOME, while SearchValue starts empty.
                var parameters = new Dictionary<string, object>
                {
                    { ApplicationConstants.EntryPoint, _entryPoint },
                    { "SearchValue", string.Empty },
                    { "IncomeSourceDetails", Newtonsoft.Json.JsonConvert.SerializeObject(new Models.DirectDeposit.IncomeSourceDetails { SwitchType = Sources.INCOME }) }
                };

                // Navigation is posted to the main thread and its task discarded, so the command
                // returns before the page has opened.
                _mainThreadService.BeginInvokeOnMainThread(() => {
                    _ = _navigationService.NavigateTo(ApplicationRoutes.DIRECT_DEPOSIT_NEW_SWITCH_KIT_PAGE, parameters);
                });

            }, () => true);

            // Handles a tapped row. The argument must be a DirectDepositModel; anything else makes
            // the as cast yield null, and the throw below sends the user to the error modal.
            // Can-execute returns false while IsBusy is true.
            SelectDirectDepositCommand = new Command(async (obj) =>
            {
                try
                {
                    var directDepositModel = obj as DirectDepositModel;

                    // The busy flag and overlay are set before validation so the finally block can
                    // undo them on every path, including the invalid-selection throw.
                    IsBusy = true;

                    _count = 2;

                    _loadingService.StartLoading();

                    SwitchSummary? switchSummaryObject = null;

                    if (directDepositModel is null)
                        throw new InvalidOperationException("Invalid selection");

                    // All opens the switch info page, Partial opens the single-account page with
                    // the account number, and None looks up the switch summary and routes by its
                    // status. Any other amount type logs nothing and navigates nowhere.
                    switch (directDepositModel.CurrentAmountType)
                    {
                        case CurrentAmountType.All:
                            // Declared in the All section but scoped to the whole switch block, so
                            // the Partial and None sections assign it without redeclaring. Here it
                            // holds an anonymous object rather than a dictionary, and the later
                            // sections assign dictionaries.
                            object parameters = new
                            {
                                event_properties = JsonFormatter.Format
                                (new
                                {
                                    action_type = AmplitudeAnalyticsConstants.ClickAction
                                }),
                                entry_point = CommonUtils.EntryPoint.DirectDeposit,
                                direct_deposit_flow = CommonUtils.SwitchTypeConstants.Switch,
                                entity_name = AmplitudeAnalyticsConstants.DirectDepositSetup,
                                // The switch tapped, which the request details show.
                                directDepositModel.DirectDepositId
                            };

                            // The audit event carries the row's account number as its extra
                            // parameter, as the other two branches do.
                            await _auditLogHelper.SaveLogInformation(
                            ApplicationMessages.ACTION_VIEW_DIRECT_DEPOSIT_RECEIVED_FROM_A_SINGLE_ACCOUNT_PAGE,
                                ApplicationFlows.IndividualUniqueAccount
                            , new UserActionEvent
                                {
                                    entity_name = ApplicationFlows.IndividualUniqueAccount,
                                    entry_point = CommonUtils.EntryPoint.DirectDeposit,
                                    extra_parameter = new( ApplicationConstants.ACCOUNT_NUMBER, directDepositModel.AccountNumber)
                                });

                            _mainThreadService.BeginInvokeOnMainThread(() =>
                            {
                                _ = _navigationService.NavigateTo(ApplicationRoutes.DIRECT_DEPOSIT_SWITCH_INFO_ROUTE_PAGE, parameters);
                            });
                    
                            break;

                        case CurrentAmountType.Partial:
                            await _auditLogHelper.SaveLogInformation(
                            ApplicationMessages.ACTION_VIEW_DIRECT_DEPOSIT_RECEIVED_FROM_A_SINGLE_ACCOUNT_PAGE,
                                ApplicationFlows.IndividualUniqueAccount,
                                new UserActionEvent
                                {
                                    entity_name = ApplicationFlows.IndividualUniqueAccount,
                                    entry_point = CommonUtils.EntryPoint.DirectDeposit,
                                    extra_parameter = new(ApplicationConstants.ACCOUNT_NUMBER, directDepositModel.AccountNumber)
                                });

                            // Only the account number is passed, so the single-account page
                            // identifies the account from it alone.
                            parameters = new Dictionary<string, object>
                            {
                                { ApplicationConstants.ACCOUNT_NUMBER, directDepositModel.AccountNumber }
                            };

                            _mainThreadService.BeginInvokeOnMainThread(() =>
                            {
                                _ = _navigationService.NavigateTo(ApplicationRoutes.DIRECT_DEPOSIT_FROM_SINGLE_ACCOUNT_PAGE, parameters);
                            });
                            break;
                        case CurrentAmountType.None:
                            // First throws InvalidOperationException when no summary's SwitchKitId
                            // equals the row's DirectDepositId, and the catch below reports it.
                            // For example, a row with DirectDepositId 7 needs a summary whose
                            // SwitchKitId equals 7.
                            switchSummaryObject = _switchSummaryList.First(
                               switchSummary => switchSummary.SwitchKitId.Equals(directDepositModel.DirectDepositId)
                           );
                            await _auditLogHelper.SaveLogInformation(ApplicationMessages.ACTION_VIEW_DIRECT_DEPOSIT_NEW_SWITCH_KIT_PAGE,
                                ApplicationFlows.SwitchKit,
                                new UserActionEvent
                                {
                                    entity_name = ApplicationFlows.SwitchKit,
                                    entry_point = CommonUtils.EntryPoint.DirectDeposit,
                                    extra_parameter = new(ApplicationConstants.ACCOUNT_NUMBER, directDepositModel.AccountNumber)
                                });

                            // Both status targets receive only the entry point stored by
                            // ApplyQueryAttributes.
                            parameters = new Dictionary<string, object>
                            {
                                { ApplicationConstants.EntryPoint, _entryPoint }
                            };

                            // IN_PROGRESS opens the in-progress page, while NEW and the four
                            // ineligible statuses open the new switch kit page. Any other status
                            // navigates nowhere, although the audit event above has already been
                            // saved.
                            switch (switchSummaryObject.Status)
                            {
                                case Status.IN_PROGRESS:
                                    _mainThreadService.BeginInvokeOnMainThread(() =>
                                    {
                                        _ = _navigationService.NavigateTo(ApplicationRoutes.DIRECT_DEPOSIT_IN_PROGRESS_SWITCH_KIT_PAGE, parameters);
                                    });
                                    break;

                                case Status.RECEIVED_AND_INELIGIBLE:
                                case Status.RECEIVED_AND_INELIGIBLE_SEEN:
                                case Status.INELIGIBLE:
                                case Status.INELIGIBLE_SEEN:
                                case Status.NEW:
                                    _mainThreadService.BeginInvokeOnMainThread(() =>
                                    {
                                        _ = _navigationService.NavigateTo(ApplicationRoutes.DIRECT_DEPOSIT_NEW_SWITCH_KIT_PAGE, parameters);
                                    });
                                    break;
                            }
                            break;
                    }

                }
                catch(Exception ex)
                {
                    // Unlike the back and quit commands, this passes the navigation service to the
                    // error modal.
                    await _errorService.CallBackErrorModal(_navigationService,new AppException(),ex);
                }
                finally
                {
                    // Runs after success or failure. Navigation was only posted, so the overlay
                    // may close before the next page appears.
                    IsBusy = false;
                    _loadingService.CloseLoading();
                }

            }, _ => !IsBusy);
        }
        /// <summary>
        /// Shell calls this with the route's query values. If ENTRY_POINT is absent, a
        /// Dictionary-backed query throws KeyNotFoundException. The stored value feeds the set-up
        /// audit event and navigation parameters, so it must be applied before those commands run.
        /// </summary>
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            _entryPoint = query[ApplicationRouteParams.ENTRY_POINT];
        }
        #endregion

        #region Private methods

        /// <summary>
        /// Picks the animation asset for the current vertical: consumer banking gets one asset, the
        /// five business-style verticals share another, and any other vertical leaves _animation
        /// unchanged. It writes the field directly, so no change notification is raised.
        /// </summary>
        private void LoadAnimation()
        {
            switch (_currentVertical)
            {
                case JalvitorFinancialPortalWebToAppMapping.WebVertical.CONSUMERBANKING:
                    _animation = CommonUtils.CommonAssets.CompassSwitch2;
                    break;

                case JalvitorFinancialPortalWebToAppMapping.WebVertical.SMALLBUSINESS:
                case JalvitorFinancialPortalWebToAppMapping.WebVertical.COMMERCIALBanking:
                case JalvitorFinancialPortalWebToAppMapping.WebVertical.CorporateBanking:
                case JalvitorFinancialPortalWebToAppMapping.WebVertical.AffinityBanking:
                case JalvitorFinancialPortalWebToAppMapping.WebVertical.BusinessBanking:
                    _animation = CommonUtils.CommonAssets.SwitchKitCompass;
                    break;
            }
        }
        #endregion
    }
}
