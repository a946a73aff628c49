/*
 * Runs a screen for managing one debit card from an account's set of cards. ApplyQueryAttributes
 * receives the card hierarchy and an optional starting card as serialized query strings, picks a
 * default card, fills the card text and visibility flags, and builds the daily limits, travel,
 * linked cards and activity history tiles. When the selection changes, OnSelectedDebitCardChanged
 * rebuilds or trims the card list and refreshes those tiles. For a card that is neither active nor
 * frozen, it hands off to ValidateDebitCardClosedStatus, which picks another card or shows an
 * alert. The commands push follow-up pages, run an MFA-guarded freeze toggle, open an external
 * replacement overlay, and report a card lost through the API before reloading. InitializeCommands
 * has to run before FillLinkedCardsInfo, because the linked tile takes ViewMoreCardsCommand.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Jalvitor.Udb.Models.DebitCards;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Services.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Xamarin.CommunityToolkit.ObjectModel;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Mobile.Core.ViewModels.Tiles;
using Rg.Plugins.Popup.Extensions;
using Jalvitor.Udb.Models.Settings;
using Jalvitor.Udb.Mobile.Core.Constants;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Core;
using Jalvitor.Udb.Models.Transactions;
using Newtonsoft.Json;
using Jalvitor.Elrilia.Mobile.Core.ViewModels.Tiles;
using Jalvitor.Udb.Mobile.Resources;

namespace Jalvitor.Udb.Mobile.ViewModels.DebitCards
{
    public sealed partial class ManageDebitCardViewModel : BaseViewModel, IQueryAttributable
    {
        /// <summary>
        /// Account the selected card belongs to, resolved from the card against DebitCardsItems. It
        /// supplies the account name, masked number, balances and the order and replace rules.
        /// </summary>
        Jalvitor.Udb.Models.Accounts.BankAccount _bankAccount;

        private bool _isInternal;

        private bool _isToggleActive;
        private bool _displaytoggle;
        private bool _displayFrequentButtons;
        private bool _displayReportLost;
        private bool _displayReplaceCard;
        /// <summary>
        /// Backs DisplayScheduleTravel; the feature checks in ApplyQueryAttributes and
        /// InitTravelTile write this field directly.
        /// </summary>
        private bool _displaySchedule;
        private bool _displayActivityHistory;
        private bool _displayLinkedCards;
        /// <summary>
        /// Set true by InitTravelTile when travel notifications are enabled.
        /// </summary>
        private bool _displayTravelList;
        private bool _displayDailyLimits;
        /// <summary>
        /// Set only when ReplaceCardCommand falls through to the order-new-card flow.
        /// </summary>
        private bool _replaceCardRequested;
        /// <summary>
        /// When true, FillTravelNotificationsInfo records the selected card id again even if that
        /// card was already loaded.
        /// </summary>
        private bool _refreshingTravel;
        private bool _cardIsActive;

        private string _accountName;
        private string _cardNumber;
        private string _goodThruText;
        private string _cardText;
        private string _statusDescription;
        private string _cardIssueText;
        private string _cardADADescription;
        private string _cardDescription;

        private DebitCard _selectedDebitCard;
        /// <summary>
        /// Id of the card whose travel data the tile last started loading, where 0 means none.
        /// InitTravelTile and OnSelectedDebitCardChanged reset it to 0, so the next fill treats the
        /// card as new.
        /// </summary>
        private int _debitCardIdTravelNotificationsLoading;
        /// <summary>
        /// Trips summarized by FillTravelNotificationsInfo; a null or empty list shows the
        /// placeholder text.
        /// </summary>
        private List<TravelNotification> _travelNotifications;

        private readonly ILayoutManagerDetails _layoutManagerDetails;
        private readonly IAccountApiHandler _accountApiHandler;
        private readonly DebitCardsActivityHistoryTileViewModel _debitCardsActivityHistoryTileViewModel;
        private readonly IDebitCardsApiHandler _debitCardsApiHandler;
        private readonly INavigationService _navigationService;
        private readonly ILoadingService _loadingService;
        private readonly IToastService _toastService;
        private readonly IDebitCardManagementHelper _debitCardManagementHelper;
        private readonly IErrorService _errorService;

        /// <summary>
        /// These tile objects exist from the constructor on, and the matching Init...Tile methods
        /// may replace them with fresh ones.
        /// </summary>
        private ProgressProductTileViewModel _dailyLimitsProductTileViewModel;
        private BaseProductTileViewModel _travelNotificationsProductTileVM;
        private BaseProductTileViewModel _linkedDebitCardsVM;

        /// <summary>
        /// Cards shown on the screen. GetSortedDebitCardsByStatus replaces the whole list, while
        /// OnSelectedDebitCardChanged and ReportLostCardCommand remove single cards from it.
        /// </summary>
        private ObservableRangeCollection<DebitCard> _debitCardsItems;
        /// <summary>
        /// The account-to-cards hierarchy last passed in through the query. ViewMoreCardsCommand
        /// passes it on, and GetSortedDebitCardsByStatus reads its first account.
        /// </summary>
        private IEnumerable<AccountDebitCard> accountDebitCards;
        /// <summary>
        /// Working card list. SetDefaultSelectedDebitCards fills it from the first account only
        /// while it is still null, then reorders it by location. GetSortedDebitCardsByStatus
        /// replaces it when the plastic-card flag is on.
        /// </summary>
        private List<DebitCard> _accountDebitCardsSorted;
        private bool _displayOrderCardButton;

        /// <summary>
        /// Static, so one delegate is shared by every instance of this view model.
        /// </summary>
        public static Action LoadCardInformationAction;
        /// <summary>
        /// Set as soon as ReportLostCardCommand runs, before the user answers its confirmation
        /// popup.
        /// </summary>
        private bool _lostCardReported;

        private ICommand _gotoScheduledTravelListCommand;
        private ICommand _gotoRequestLimitCommand;
        private ICommand _goToScheduleTravelCommand;
        private ICommand _orderNewCardCommand;
        private ICommand _toggleFreezeCommand;
        private ICommand _selectedLinkedCardCommand;
        private ICommand _viewMoreCardsCommand;
        private ICommand _replaceCardCommand;
        private ICommand _reportLostCardCommand;

        public ManageDebitCardViewModel(ILayoutManagerDetails layoutManagerDetails,
            IDebitCardsApiHandler debitCardsApiHandler,
            INavigationService navigationService,
            ILoadingService loadingService,
            IToastService toastService,
            IAccountApiHandler accountApiHandler,
            DebitCardsActivityHistoryTileViewModel debitCardsActivityHistoryTileViewModel,
            IDebitCardManagementHelper debitCardManagementHelper,
            IErrorService errorService,
            INightlyMaintenanceService nightlyMaintenanceService)
        {
            _layoutManagerDetails = layoutManagerDetails;
            _accountApiHandler = accountApiHandler;
            _debitCardsActivityHistoryTileViewModel = debitCardsActivityHistoryTileViewModel;
            _debitCardsApiHandler = debitCardsApiHandler;
            _navigationService = navigationService;
            _loadingService = loadingService;
            _toastService = toastService;
            _debitCardManagementHelper = debitCardManagementHelper;
            _errorService = errorService;
            // The card list and the tiles a card selection updates (OnSelectedDebitCardChanged, which
            // runs as the selection changes, the first time before they are filled) exist from the start.
            _debitCardsItems = new ObservableRangeCollection<DebitCard>();
            _dailyLimitsProductTileViewModel = new ProgressProductTileViewModel();
            _linkedDebitCardsVM = new BaseProductTileViewModel();
            // Exposes the injected activity tile right away;
            // InitializeDebitCardActivityHistoryTile later assigns the same instance again and
            // sets its filter.
            DebitCardsActivityHistoryTileViewModel = _debitCardsActivityHistoryTileViewModel;
        }

        #region Commands
        public ICommand GotoScheduledTravelListCommand { get => _gotoScheduledTravelListCommand; set => SetProperty(ref _gotoScheduledTravelListCommand, value); }
        public ICommand GotoRequestLimitCommand { get => _gotoRequestLimitCommand; set => SetProperty(ref _gotoRequestLimitCommand, value); }
        public ICommand GoToScheduleTravelCommand { get => _goToScheduleTravelCommand; set => SetProperty(ref _goToScheduleTravelCommand, value); }
        public ICommand OrderNewCardCommand { get => _orderNewCardCommand; set => SetProperty(ref _orderNewCardCommand, value); }
        /// <summary>
        /// Both assignments in this class set it to the injected tile instance.
        /// </summary>
        public DebitCardsActivityHistoryTileViewModel DebitCardsActivityHistoryTileViewModel { get; private set; }
        public ICommand ToggleFreezeCommand { get => _toggleFreezeCommand; set => SetProperty(ref _toggleFreezeCommand, value); }
        public ICommand SelectedLinkedCardCommand { get => _selectedLinkedCardCommand; set => SetProperty(ref _selectedLinkedCardCommand, value); }
        public ICommand ViewMoreCardsCommand { get => _viewMoreCardsCommand; set => SetProperty(ref _viewMoreCardsCommand, value); }
        public ICommand ReplaceCardCommand { get => _replaceCardCommand; set => SetProperty(ref _replaceCardCommand, value); }
        public ICommand ReportLostCardCommand { get => _reportLostCardCommand; set => SetProperty(ref _reportLostCardCommand, value); }
        #endregion


        #region Properties

        public ProgressProductTileViewModel DailyLimitsProductTileViewModel { get => _dailyLimitsProductTileViewModel; set => SetProperty(ref _dailyLimitsProductTileViewModel, value); }

        public BaseProductTileViewModel TravelNotificationsProductTileVM { get => _travelNotificationsProductTileVM; set => SetProperty(ref _travelNotificationsProductTileVM, value); }

        public BaseProductTileViewModel LinkedDebitCardsVM { get => _linkedDebitCardsVM; set => SetProperty(ref _linkedDebitCardsVM, value); }

        public ObservableRangeCollection<DebitCard> DebitCardsItems { get => _debitCardsItems; set => SetProperty(ref _debitCardsItems, value); }

        public bool IsInternal { get => _isInternal; set => SetProperty(ref _isInternal, value); }

        public bool CardIsActive { get => _cardIsActive; set => SetProperty(ref _cardIsActive, value); }

        public bool IsToggleActive { get => _isToggleActive; set => SetProperty(ref _isToggleActive, value); }

        public string AccountName { get => _accountName; set => SetProperty(ref _accountName, value); }

        /// <summary>
        /// FillTravelNotificationsInfo, FillDailyLimitTileInfo past its guard, and most commands
        /// read this without a null check, so a card must be selected before they run.
        /// </summary>
        public DebitCard SelectedDebitCard { get => _selectedDebitCard; set => SetProperty(ref _selectedDebitCard, value); }

        public string CardNumber { get => _cardNumber; set => SetProperty(ref _cardNumber, value); }

        public string GoodThruText { get => _goodThruText; set => SetProperty(ref _goodThruText, value); }

        public string CardDescription { get => _cardDescription; set => SetProperty(ref _cardDescription, value); }

        public string CardText { get => _cardText; set => SetProperty(ref _cardText, value); }

        public string CardIssueText { get => _cardIssueText; set => SetProperty(ref _cardIssueText, value); }

        public string StatusDescription { get => _statusDescription; set => SetProperty(ref _statusDescription, value); }

        public string CardADADescription { get => _cardADADescription; set => SetProperty(ref _cardADADescription, value); }

        public bool DisplayToggle { get => _displaytoggle; set => SetProperty(ref _displaytoggle, value); }

        public bool DisplayReportLost { get => _displayReportLost; set => SetProperty(ref _displayReportLost, value); }

        public bool DisplayFrequentButtons { get => _displayFrequentButtons; set => SetProperty(ref _displayFrequentButtons, value); }

        public bool DisplayOrderCardButton { get => _displayOrderCardButton; set => SetProperty(ref _displayOrderCardButton, value); }

        public bool DisplayReplaceCard { get => _displayReplaceCard; set => SetProperty(ref _displayReplaceCard, value); }

        public bool DisplayScheduleTravel { get => _displaySchedule; set => SetProperty(ref _displaySchedule, value); }

        public bool DisplayActivityHistory { get => _displayActivityHistory; set => SetProperty(ref _displayActivityHistory, value); }

        public bool DisplayLinkedCards { get => _displayLinkedCards; set => SetProperty(ref _displayLinkedCards, value); }

        public bool DisplayDailyLimits { get => _displayDailyLimits; set => SetProperty(ref _displayDailyLimits, value); }
        #endregion

        /// <summary>
        /// Builds every command. The navigation commands pass values in a dictionary keyed by name,
        /// so the receiving page has to read the same keys, such as DebitCard, BankAccount and
        /// DebitCardItems.
        /// </summary>
        public override void InitializeCommands()
        {
            GotoScheduledTravelListCommand = new AsyncCommand(async () =>
            {
                // Only the selected card is handed to the travel list page.
                await _navigationService.PushPageAsync(
                    NavigationPageRequest.ManageDebitCardTravelScheduleGoToTravelListFromCardDetails,
                    new Dictionary<string, object>()
                    {
                        { "DebitCard", SelectedDebitCard },
                    });
            });

            GotoRequestLimitCommand = new AsyncCommand(async () =>
            {
                // DebitCardUpdated lets the limit page report back: the returned card becomes the
                // selection, and LoadDataAsync then reloads the screen for it.
                var model = new Dictionary<string, object>()
                {
                    { "DebitCard", SelectedDebitCard },
                    { "BankAccount", _bankAccount },
                    { "DebitCardUpdated", new Action<DebitCard>(async debitCard =>
                        {
                            SelectedDebitCard = debitCard;
                            await LoadDataAsync();
                        })
                    }
                };
                // A copy of the model dictionary is pushed, not the dictionary itself.
                await _navigationService.PushPageAsync(NavigationPageRequest.DebitCardRequestLimitFromManageCard, new Dictionary<string, object>(model));
            });

            GoToScheduleTravelCommand = new AsyncCommand(async () =>
            {
                // Sends the same keys as the limit request, so the travel plan page gets the card
                // and its account.
                var model = new Dictionary<string, object>()
                {
                    { "DebitCard", SelectedDebitCard },
                    { "BankAccount", _bankAccount },
                    { "DebitCardUpdated", new Action<DebitCard>(async debitCard =>
                        {
                        })}
                };
                await _navigationService.PushPageAsync(NavigationPageRequest.ManageDebitCardTravelScheduleAddTravelPlansFromCardDetails, new Dictionary<string, object>(model));

            });

            OrderNewCardCommand = new AsyncCommand(async () =>
            {
                // Only the account id of the selected card is sent, under the key AccountID.
                await _navigationService.PushPageAsync(NavigationPageRequest.ManageDebitCard_OrderNewCard, new Dictionary<string, object> { { "AccountID", SelectedDebitCard.AccountId } });
            });

            ToggleFreezeCommand = new AsyncCommand(async () =>
            {
                // One correlation id ties the MFA step, the confirmation path and the freeze call
                // to the same action.
                var correlationId = Guid.NewGuid().ToString();
                SelectedDebitCard.DisplayStatus = SelectedDebitCard.Status;
                // True when the card's status is Active or the card is temporarily frozen; for
                // example, an active card gives true and a closed card gives false.
                var toggleSwitching = (SelectedDebitCard.Status == DebitCardStatus.Active || SelectedDebitCard.IsTemporaryFrozen);

                //Debit card freeze action should respect the MFA security.
                var response = await new MfaService(_navigationService, _toastService, _accountApiHandler, _layoutManagerDetails, _errorService)
                    .PerformMfaActionAsync
                    (ConfigConstants.PrisatixActionDebitCardFreezeUnfreeze, () => 
                    TrinetUserTrackingConstants.DebitCardActions.TrinetScreenName,
                    TrinetUserTrackingConstants.DebitCardActions.TrinetStateName, SelectedDebitCard.AccountId);

                // A missing or voided MFA response ends the command after setting IsToggleActive
                // to the opposite of toggleSwitching. No freeze change is sent in that case.
                if (response == null || response.IsVoided)
                {
                    IsToggleActive = !toggleSwitching;
                    return;
                }

                if (response != null && !response.IsVoided)
                {
                    // The toggle shows the opposite state while the action runs and is set to
                    // toggleSwitching when it finishes. For an active card that means false during
                    // the call and true after it.
                    IsToggleActive = !toggleSwitching;
                    // ExecuteToggleFreezeCommandAsync reports whether a confirmation modal was
                    // raised. Only when it was not does the helper toggle the card here, reusing
                    // the same correlation id.
                    bool confirmationModalTriggered = await ExecuteToggleFreezeCommandAsync(correlationId);

                    if (!confirmationModalTriggered)
                        await _debitCardManagementHelper.ToggleFreezeSelectedDebitCardAsync(SelectedDebitCard, toggleSwitching, correlationId);

                    IsToggleActive = toggleSwitching;
                }
            });

            // Switching to a linked card loads its data first and its tracking data second.
            SelectedLinkedCardCommand = new AsyncCommand<DebitCard>(async linkedCardSelected =>
            {
                    SelectedDebitCard = linkedCardSelected;
                    await LoadDataAsync();
                    await LoadTrackingAsync();                
            });

            ViewMoreCardsCommand = new AsyncCommand(async () =>
            {
                // Opens the ManageDebitCard page with the current card, account and full card
                // hierarchy, including DebitCard and DebitCardItems, which are the keys
                // ApplyQueryAttributes reads.
                await _navigationService.PushPageAsync(NavigationPageRequest.ManageDebitCard,
                    new Dictionary<string, object>()
                    {
                        { "DebitCard", SelectedDebitCard },
                        { "BankAccount", _bankAccount },
                        { "DebitCardItems", accountDebitCards },
                    });
            });

            ReplaceCardCommand = new AsyncCommand(async () =>
            {
                // The whole decision and the navigation it triggers run inside the loading
                // indicator.
                await _loadingService.ExecuteWithLoadingAsync(async () =>
                {
                    // A card counts as open only when both its current state code and its status
                    // equal the Open code. An empty card list gives zero open cards and takes the
                    // first branch.
                    List<DebitCard> openCards = DebitCardsItems.Where(d => d.CurrentStateCode == ServiceCollection.DebitCardStatusCodes.Open && d.Status == ServiceCollection.DebitCardStatusCodes.Open).ToList();
                    
                    // When one card at most is open (a card reported lost and none other), the
                    // order-new-card flow runs directly instead of the external overlay. The flag
                    // records that this was a replacement request.
                    if (openCards.Count <= 1)
                    {
                        _replaceCardRequested = true;
                        await OrderNewCardCommand.ExecuteAsync(null);
                    }
                    else if (openCards.Count == DebitCardsItems.Count)
                    {
                        // Every listed card is open. This branch uses option 1 of the order URL;
                        // any other mix of open and non-open cards uses option 3.
                        string replaceCardUrl = ConfigConstants.TrinetOrderDebitCardUrl_Option1;
                        // The overlay's callback receives a value x, which is forwarded as the
                        // correlation id in the tracking model; ReturnIfExternal is set to true
                        // for the pushed page.
                        await TinNetTrackingHelper.ShowOverlayView(TrinetUserTrackingConstants.DebitCardActions.ReplaceCard, replaceCardUrl, (x) => _navigationService.PushPageAsync(NavigationPageRequest.Trinet,
                           new Dictionary<string, object>
                          { 
                                { "Url", replaceCardUrl }, 
                                { "ReturnIfExternal", true },
                                { "MixpanelModel", new NavigationModel { Name = TrinetUserTrackingConstants.DebitCardActions.ReplaceCardScreenName, CustomModel = new Dictionary<string, object> { { MixPanelConstants.Keys.StateChanged, TrinetUserTrackingConstants.DebitCardActions.ReplaceCardStateName }, { MixPanelConstants.Keys.CorrelationId, x } } } }
                           }), TrinetUserTrackingConstants.DebitCardActions.ReplaceCardScreenName, TrinetUserTrackingConstants.DebitCardActions.ReplaceCardStateName);
                    }
                    else
                    {
                        // Example: three listed cards with two open reach this branch, three open
                        // cards reach the previous branch, and one open card goes to the order
                        // flow.
                        string replaceCardUrl = ConfigConstants.TrinetOrderDebitCardUrl_Option3;
                        await TinNetTrackingHelper.ShowOverlayView(TrinetUserTrackingConstants.DebitCardActions.ReplaceCard, replaceCardUrl, (x) => _navigationService.PushPageAsync(NavigationPageRequest.Trinet,
                           new Dictionary<string, object>
                          { 
                                { "Url", replaceCardUrl }, 
                                { "ReturnIfExternal", true },
                                { "MixpanelModel", new NavigationModel { Name = TrinetUserTrackingConstants.DebitCardActions.ReplaceCardScreenName, CustomModel = new Dictionary<string, object> { { MixPanelConstants.Keys.StateChanged, TrinetUserTrackingConstants.DebitCardActions.ReplaceCardStateName }, { MixPanelConstants.Keys.CorrelationId, x } } } }
                           }), TrinetUserTrackingConstants.DebitCardActions.ReplaceCardScreenName, TrinetUserTrackingConstants.DebitCardActions.ReplaceCardStateName);
                    }

                });
            });

            ReportLostCardCommand = new AsyncCommand(async () =>
            {
                _lostCardReported = true;

                // The report itself runs only inside the action given to the confirmation popup.
                await _navigationService.PopupPageRequestAcceptAsync(
                    PopupPageRequest.ConfirmationPopup,
                    DebitCardResources.ReportLostCardConfirmationButtonYesText,
                    DebitCardResources.ReportLostCardConfirmationButtonNoText,
                    DebitCardResources.ReportLostCardConfirmationMessageText,
                    false,
                    new Action(async () =>
                    {
                        await _loadingService.ExecuteWithLoadingAsync(async () =>
                         {
                             // The report is sent by the card's account id, not by its card id.
                             var response = await _debitCardsApiHandler.ReportLostDebitCardAsync(SelectedDebitCard.AccountId);
                             bool responseOk = (response != null && response.IsSuccessful);
                             string message;
                             if (responseOk)
                             {
                                 // Cards the response names as affected are removed from
                                 // DebitCardsItems by id. When the response lists no cards, the
                                 // null-safe check removes nothing.
                                 var affectedCards = response.GetDebitCards();
                                 var affectedCardIds = affectedCards?.Select(card => card.DebitCardId).ToList();

                                 DebitCardsItems.RemoveAll(debitCard => affectedCardIds?.Contains(debitCard.DebitCardId) == true);

                                 // The selected card is marked lost locally and flagged as
                                 // temporarily frozen before the reload.
                                 SelectedDebitCard.Status = ServiceCollection.DebitCardStatusCodes.LostCard;
                                 SelectedDebitCard.DisplayStatus = SelectedDebitCard.Status;
                                 SelectedDebitCard.IsTemporaryFrozen = true;

                                 message = DebitCardResources.ManageDebitCardScreen_ReportLostCardSuccessfully;

                                 var args = new Dictionary<string, object> { { APIConstants.Parameter.ReplacementNewMethods, DebitCard.ReplacementNewMethods.ReportLost } };
                                 // The card id goes through ToString and int.Parse before it is
                                 // logged.
                                 args.Add(AnalyticsConstants.Keys.DebitCard, int.Parse(SelectedDebitCard.DebitCardId.ToString()));
                                 AppCenterHelper.TrackEvent(AnalyticsConstants.Events.ManageDebitCard.ReplaceDebitCard, args);

                                 // The reload comes after the local changes and before the toast
                                 // is shown.
                                 await ReloadDataAsync();
                             }
                             else
                             {
                                 // On failure the server message is shown when there is one,
                                 // otherwise the generic error text. A null response also takes
                                 // the fallback.
                                 message = response?.Message ?? DebitCardResources.ManageDebitCardScreen_ReportLostCardError;
                             }

                             await _toastService.ShowToastAsync(message);
                             
                         });
                    }));
            });
        }

        /// <summary>
        /// Runs when the page opens with query values, which arrive as strings and are deserialized
        /// here. The query must contain DebitCardItems; DebitCard is optional. The steps run in
        /// order: resolve the account if it is not yet known, choose the default card, let a passed
        /// card override it, fill the card text, then set up the feature tiles and log the page
        /// view.
        /// </summary>
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            // The account is resolved only once, so a later call keeps the first account.
            if (_bankAccount == null)
                _bankAccount = SelectedDebitCard.GetAccountFromDebitCard(DebitCardsItems) as Jalvitor.Udb.Models.Accounts.BankAccount;

            // The default is chosen first so that a passed DebitCard, looked up below, can replace
            // it.
            SetDefaultSelectedDebitCards(query["DebitCardItems"].DeserializeString<List<AccountDebitCard>>());
            // A card handed on (view more cards) is the one the screen opens on.
            if (query.TryGetValue("DebitCard", out var card))
                SelectedDebitCard = _accountDebitCardsSorted.FirstOrDefault(c => c.DebitCardId == card.DeserializeString<DebitCard>().DebitCardId) ?? SelectedDebitCard;
            // Card text and flags are filled before the tiles are built.
            FillDebitCardInfo();

            // With features off, the tile flags are cleared instead of building the tiles.
            if (DebitCardsApplicationHelper.ShowFeatures)
            {
                InitTravelTile();

                InitLinkedCardsTile();

                InitDailyLimitsTile();

                InitializeDebitCardActivityHistoryTile();
            }
            else
            {
                _displaySchedule = false;
                _displayLinkedCards = false;
                _displayDailyLimits = false;
                _displayActivityHistory = false;
            }

            // The analytics label is the card id with a prefix, for example "Debit Card 42" for id
            // 42.
            AppCenterHelper.TrackEvent(AnalyticsConstants.Events.ManageDebitCard.OpenDebitCard, new Dictionary<string, object>()
            {
                { AnalyticsConstants.Keys.DebitCard, $"Debit Card {SelectedDebitCard.DebitCardId.ToString()}" }
            });

            Mixpanel_PageView(MixpanelConstants.Events.CardManagement, MixpanelConstants.PageNames.CardManagementProductDetails);
        }

        #region Travel Notifications Tile
        /// <summary>
        /// When travel notifications are on, creates a fresh travel tile and clears the loaded-card
        /// id. Otherwise it hides the schedule option.
        /// </summary>
        private void InitTravelTile()
        {
            if (DebitCardsApplicationHelper.TravelNotificationsEnabled)
            {
                _displayTravelList = true;

                TravelNotificationsProductTileVM = new BaseProductTileViewModel();
                _debitCardIdTravelNotificationsLoading = 0;
            }
            else
                _displaySchedule = false;
        }
        #endregion

        #region Linked Cards Tile

        /// <summary>
        /// When card history is on, replaces the linked-cards tile created in the constructor with
        /// a new one. Otherwise it hides the linked cards section.
        /// </summary>
        private void InitLinkedCardsTile()
        {
            if (DebitCardsApplicationHelper.CardHistoryEnabled)
            {
                var _linkedDebitCardsVM = new BaseProductTileViewModel();
                LinkedDebitCardsVM = _linkedDebitCardsVM;
            }
            else
                _displayLinkedCards = false;

        }
        #endregion
                
        #region Daily Limits Tile
        private void InitDailyLimitsTile()
        {
            if (DebitCardsApplicationHelper.DailyLimitsNewEnabled)
            {
                DailyLimitsProductTileViewModel = new ProgressProductTileViewModel();

                // The red-text threshold comes from the app resources when the theme defines it,
                // converted to decimal. Otherwise the default from AppResources is used.
                DailyLimitsProductTileViewModel.ProgressThreshold = Application.Current.Resources.TryGetValue(Theme.Keys.ProductTileCardProgressThreshold, out var ProgressTileCurrentAmountRedTextThreshold) ? Convert.ToDecimal(ProgressTileCurrentAmountRedTextThreshold) : AppResources.ProductTileCardProgressThreshold;
                // The progress color comes from the theme resource, which must hold a Color for
                // the cast to succeed. Otherwise the default hex color is parsed.
                DailyLimitsProductTileViewModel.ProgressColor = Application.Current.Resources.TryGetValue(Theme.Keys.DebitCardProductTileLimitSavedColor, out var limitsColor) ? (Color)limitsColor : ColorExtensions.FromHex(DebitCardProductTileLimitSectionColors.DefaultProgressColor);
            }
            else
                _displayDailyLimits = false;
        }

        #endregion

        #region MethodsNotTasks

        /// <summary>
        /// Sets the default debit card selected to the first card which is active. Unless all cards are closed, then the first one is selected.
        /// </summary>
        /// <param name="accountDebitCards">Hierarchy of customer account, account and debit cards.</param>
        void SetDefaultSelectedDebitCards(IEnumerable<AccountDebitCard> accountDebitCards)
        {
            // The hierarchy field is always refreshed from the argument, but the sorted list is
            // taken from it only when no list exists yet.
            this.accountDebitCards = accountDebitCards;
            _accountDebitCardsSorted = _accountDebitCardsSorted ?? accountDebitCards?.FirstOrDefault()?.DebitCards?.ToList();
            // Reorders the list by location, using whether the first account is a small business
            // account.
            _accountDebitCardsSorted = _accountDebitCardsSorted.GetBusinessDebitCardSortedByLocation(this.accountDebitCards?.FirstOrDefault().IsSmallBusinessAccount);

            // The first active card wins. If none is active, the first locked card, then the first
            // closed card is used. Cards that are none of these are never picked by default.
            var firstActiveCard = _accountDebitCardsSorted.FirstOrDefault(debitCard => debitCard.IsActive) ?? _accountDebitCardsSorted.FirstOrDefault(debitCard => debitCard.IsTemporaryFrozen) ?? _accountDebitCardsSorted.FirstOrDefault(debitCard => debitCard.IsClosed);

            // With no active, locked or closed card, the previous selection stays. Example: cards
            // closed, frozen, active select the active one; cards closed, frozen select the frozen
            // one.
            SelectedDebitCard = firstActiveCard ?? SelectedDebitCard;
        }

        /// <summary>
        /// Performs basic card info initialization
        /// </summary>
        void FillDebitCardInfo()
        {
            // Every read here is null-safe. With no selected card, the text values become null and
            // the card-based flags false, while DisplayActivityHistory and DisplayLinkedCards are
            // still set true.
            IsToggleActive = SelectedDebitCard?.IsActive == true || SelectedDebitCard?.IsTemporaryFrozen == true;
            AccountName = _bankAccount?.Name;
            CardNumber = SelectedDebitCard?.CardNumberMask;
            GoodThruText = SelectedDebitCard?.DisplayExpirationDate;
            CardDescription = SelectedDebitCard?.CardDescriptorPPDUpdated();
            CardText = SelectedDebitCard?.DebitCardTypeDescription;
            CardIssueText = SelectedDebitCard?.DebitCardIssueText;
            StatusDescription = SelectedDebitCard?.MessageForClosedCard;
            CardIsActive = SelectedDebitCard?.CardStatus == DebitCard.StatusActive;
            // The toggle, report lost, frequent buttons, travel scheduling and daily limits share
            // one rule: each is shown only for an active or temporarily frozen card.
            DisplayToggle = SelectedDebitCard?.IsActive == true || SelectedDebitCard?.IsTemporaryFrozen == true;
            DisplayReportLost = SelectedDebitCard?.IsActive == true || SelectedDebitCard?.IsTemporaryFrozen == true;
            DisplayFrequentButtons = SelectedDebitCard?.IsActive == true || SelectedDebitCard?.IsTemporaryFrozen == true;
            // Replace is offered when the account's cards are all closed or all active
            // replacements, or when this card is reported lost or stolen.
            DisplayReplaceCard = (_bankAccount?.AllDebitCardsClosed == true || _bankAccount?.AllDebitCardsAreActiveReplacement == true) || (SelectedDebitCard?.IsReportedLost == true || SelectedDebitCard?.IsReportedStolen == true);
            DisplayScheduleTravel = SelectedDebitCard?.IsActive == true || SelectedDebitCard?.IsTemporaryFrozen == true;
            DisplayActivityHistory = true;
            DisplayLinkedCards = true;
            DisplayDailyLimits = SelectedDebitCard?.IsActive == true || SelectedDebitCard?.IsTemporaryFrozen == true;
            // The order button appears only when the working list exists and is empty and the
            // account allows ordering; a null list gives false.
            DisplayOrderCardButton = _accountDebitCardsSorted?.Count == 0 && _bankAccount?.AllowOrderNewCard == true;       
        }

        /// <summary>
        /// Sets the injected tile back as the exposed one and starts it with the default debit card
        /// filter.
        /// </summary>
        private void InitializeDebitCardActivityHistoryTile()
        {
            DebitCardsActivityHistoryTileViewModel = _debitCardsActivityHistoryTileViewModel;
            DebitCardsActivityHistoryTileViewModel.CurrentFilter = new ActivityHistoryFilter(ActivityHistoryFilter.DebitCardsActivityHistorySecondaryTitleText);
        }

        /// <summary>
        /// Performs the initialization of the daily limit product tile.
        /// </summary>
        void FillDailyLimitTileInfo()
        {
            // No tile content is written without a card that has a created date.
            if (SelectedDebitCard == null || SelectedDebitCard.CreatedDate == null)
                return;

            DailyLimitsProductTileViewModel.Title = DebitCardResources.ManageDebitCardLimitsDailyLimitText;
            var accountValue = _bankAccount?.MaskedAccntNumWithSeparator;
            DailyLimitsProductTileViewModel.Subtitle = accountValue;

            var navigationArgs = new Dictionary<string, object>()
            {
                { "TitleHeader", DebitCardResources.ManageDebitCardLimitsDailyLimitText }
            };
            // Each fill replaces the tile command, which opens the daily limits page with the tile
            // title as its header.
            DailyLimitsProductTileViewModel.Command = new AsyncCommand(() => _navigationService.PushPageAsync(NavigationPageRequest.DebitCardDailyLimits, navigationArgs));

            // The limit text pairs the card's daily purchase limit with a suffix; for example, 500
            // becomes "500 " followed by the suffix. A missing limit shows the placeholder text.
            int? currentBalance = SelectedDebitCard?.DailyPurchaseLimitAmt;
            DailyLimitsProductTileViewModel.CurrentBalance = currentBalance != null ? $"{currentBalance} {DebitCardResources.ManageDebitCardchoicesdailylimitsmsg}" : ButtonResources.MISSING_RESOURCE_TEXT;

            // A card that is neither active nor frozen replaces the limit text with the
            // closed-card message.
            if (SelectedDebitCard.IsActive == false && SelectedDebitCard.IsTemporaryFrozen == false)
                DailyLimitsProductTileViewModel.CurrentBalance = MessageResources.CardClosedMsg;

            //required to display glyph on the right
            DailyLimitsProductTileViewModel.IsEnabled = true;
            DailyLimitsProductTileViewModel.InProgress = false;

            // Progress compares the account's available balance with its opening balance. Each
            // value is 0 when the account is unknown.
            DailyLimitsProductTileViewModel.CurrentAmount = _bankAccount?.AvailableBalance ?? 0;
            DailyLimitsProductTileViewModel.LimitAmount = _bankAccount?.OpeningBalance ?? 0;

            DailyLimitsProductTileViewModel.FormatProgressStatusValues();

            DailyLimitsProductTileViewModel.FormatProgressStatusValues();
        }

        /// <summary>
        /// Performs the card travel notification information initialization
        /// </summary>
        private void FillTravelNotificationsInfo()
        {
            // The tile shows its loading text until the summary below replaces it.
            TravelNotificationsProductTileVM.Title = DebitCardResources.ManageDebitCardHeadertravelscheduletxt;
            TravelNotificationsProductTileVM.Subtitle = "";
            IsBusy = true;
            TravelNotificationsProductTileVM.CurrentBalance = LoadingResources.Loading;

            // The card counts as loaded only when a nonzero id was recorded and it matches the
            // selected card, for example recorded 7 and selected 7.
            var debitCardWasLoaded = _debitCardIdTravelNotificationsLoading > 0 && _debitCardIdTravelNotificationsLoading == SelectedDebitCard.DebitCardId;

            // A new card or a refresh records the selected card's id as the one being loaded.
            if (!debitCardWasLoaded || _refreshingTravel)
            {
                TravelNotificationsProductTileVM.CurrentBalance = LoadingResources.Loading;
                _debitCardIdTravelNotificationsLoading = SelectedDebitCard.DebitCardId;
            }

            if (TravelNotificationsProductTileVM != null)
                TravelNotificationsProductTileVM.IsEnabled = true;
            
            if (_travelNotifications != null && _travelNotifications.Count > 0)
            {
                // Picks the trip that starts first among those ending today or later. Example: a
                // trip that ended yesterday and one that ends next week yield the second.
                var sortedTravelNotification = _travelNotifications.Where(t => t.ToDate >= DateTime.Now.Date)
                                                                   .OrderBy(t => t.FromDate).FirstOrDefault();
                if (sortedTravelNotification != null)
                {
                    TravelNotificationsProductTileVM.CurrentBalance = sortedTravelNotification.TileDateDescription;
                    TravelNotificationsProductTileVM.ContentSizeType = UIControls.Enums.BaseProductTileContentSizeType.Compact;
                }
                else
                {
                    // When every trip has already ended, the tile shows their count with a message
                    // instead, for example "2 " followed by the message.
                    TravelNotificationsProductTileVM.CurrentBalance = $"{_travelNotifications.Count} {DebitCardResources.ManageDebitCardHeaderScheduleNotificationMessage}";
                    TravelNotificationsProductTileVM.ContentSizeType = UIControls.Enums.BaseProductTileContentSizeType.Normal;
                }
            }
            else
            {
                TravelNotificationsProductTileVM.CurrentBalance = ButtonResources.MISSING_RESOURCE_TEXT;
            }

            // This check comes last, so a card that is neither active nor frozen ends with the
            // closed-card message whatever the trips were.
            if (SelectedDebitCard.IsActive == false && SelectedDebitCard.IsTemporaryFrozen == false)
            {
                TravelNotificationsProductTileVM.CurrentBalance = MessageResources.CardClosedMsg;
            }
        }

        /// <summary>
        /// Performs card linked tile information initialization
        /// </summary>
        private void FillLinkedCardsInfo()
        {
            // The subtitle is cleared on each fill.
            LinkedDebitCardsVM.Title = DebitCardResources.ManageDebitCardCardsLinkedTitleText;
            LinkedDebitCardsVM.Subtitle = "";

            // The summary joins the card mask, " | ", the card type and the linked cards title.
            // Without a card, the tile is hidden instead.
            if(SelectedDebitCard != null)
                LinkedDebitCardsVM.CurrentBalance = SelectedDebitCard.CardNumberMask + " | " + SelectedDebitCard.DebitCardTypeDescription + " " + DebitCardResources.ManageDebitCardLinkedCardsTitleText;           
            else
                LinkedDebitCardsVM.Visible = false;

            // Tapping the tile opens more cards. InitializeCommands must have run before this
            // fill, or the command assigned here is null.
            LinkedDebitCardsVM.Command = ViewMoreCardsCommand;
            LinkedDebitCardsVM.IsEnabled = true;
        }

        /// <summary>
        /// Rebuilds DebitCardsItems from the working list. Only active, temporarily frozen and
        /// closed cards are kept, except when the account supplies its own plastics list, which is
        /// used as it is.
        /// </summary>
        private void GetSortedDebitCardsByStatus()
        {
            var plasticCardSpanAccountUseCaseIsEnabled = GetBoolLocalFeatureFlag(
                FlagProvider.Keys.PlasticCardSpanAccountUseCase);

            if (plasticCardSpanAccountUseCaseIsEnabled)
            {
                List<DebitCard> debitCards = new List<DebitCard>();
                // With the flag on, the working list is reloaded from the first account's cards,
                // which drops the location order.
                _accountDebitCardsSorted = accountDebitCards.FirstOrDefault().DebitCards.ToList();

                var orderClosedCards = _accountDebitCardsSorted.Where(debitCard => debitCard.IsClosed)
                    .OrderBy(debitCard => debitCard.CreatedDate)
                    .ToList();

                var activeCardFrozenCard = _accountDebitCardsSorted.Where(debitCard => debitCard.IsActive || debitCard.IsTemporaryFrozen)
                    .OrderByDescending(debitCard => debitCard.CreatedDate)
                    .ToList();

                // Closed cards come oldest first, followed by active and frozen cards newest
                // first. Example: closed A (older) and B, plus active C (older) and frozen D, give
                // A, B, D, C.
                debitCards.AddRange(orderClosedCards);
                debitCards.AddRange(activeCardFrozenCard);

                // A non-null account plastics list takes precedence over the list just built.
                DebitCardsItems = new ObservableRangeCollection<DebitCard>(_bankAccount.CustomerDebitCardsOn109Plastics ?? debitCards);
            }
            else
            {
                var debitCards = _accountDebitCardsSorted
                        .Where(debitCard => debitCard.IsActive || debitCard.IsTemporaryFrozen || debitCard.IsClosed)
                        .OrderByStatus()
                        .ToList();

                DebitCardsItems = new ObservableRangeCollection<DebitCard>(debitCards);
            }
        }

        /// <summary>
        /// Performs the actions relate to the display of cards.
        /// </summary>
        void OnSelectedDebitCardChanged()
        {
            // Nothing is updated until a card is selected.
            if (SelectedDebitCard is null)
                return;

            // The account is resolved again for every new selection.
            _bankAccount = SelectedDebitCard.GetAccountFromDebitCard(DebitCardsItems) as Jalvitor.Udb.Models.Accounts.BankAccount;

            // A card that is neither active nor frozen is taken out of the current list, which is
            // otherwise kept. A usable card rebuilds the whole list.
            if (!SelectedDebitCard.IsActive && !SelectedDebitCard.IsTemporaryFrozen)
                DebitCardsItems.Remove(SelectedDebitCard);
            else
                GetSortedDebitCardsByStatus();

            /* Updates page for selected card (From Here) */
            DailyLimitsProductTileViewModel.CurrentAmount = 0;
            // Progress is zeroed first, so no figures from the previous card remain while the new
            // ones are filled.
            DailyLimitsProductTileViewModel.LimitAmount = 0;
            DailyLimitsProductTileViewModel.FormatProgressStatusValues();

            FillDebitCardInfo();

            // The activity filter is reset to the default for each card.
            DebitCardsActivityHistoryTileViewModel.CurrentFilter = new ActivityHistoryFilter(ActivityHistoryFilter.DebitCardsActivityHistorySecondaryTitleText);

            if (DebitCardsApplicationHelper.ShowFeatures)
            {
                // The tiles are cleared and the travel id reset, so the fills below treat the card
                // as new.
                DailyLimitsProductTileViewModel.ClearContent();
                _debitCardIdTravelNotificationsLoading = 0;
                TravelNotificationsProductTileVM.ClearContent();

                if (DebitCardsApplicationHelper.ShowFeatures)
                {
                    if (SelectedDebitCard.IsActive || SelectedDebitCard.IsTemporaryFrozen)
                    {
                        FillDailyLimitTileInfo();

                        FillTravelNotificationsInfo();
                    }
                    else
                    {
                        // For a card that is not usable, ValidateDebitCardClosedStatus looks for
                        // another card to show.
                        ValidateDebitCardClosedStatus(SelectedDebitCard);
                    }
                }
            }


            // The linked cards tile is filled for every selected card, including when features are
            // off.
            FillLinkedCardsInfo();

        }

        /// <summary>
        /// Walks DebitCardsItems in order and selects the first card that passes the check. A
        /// usable card gets its travel and limit tiles; any other selected card is checked again by
        /// calling this method with that card. When no card passes, the linked tile is filled and
        /// an alert is shown.
        /// </summary>
        private void ValidateDebitCardClosedStatus(DebitCard debitCard)
        {
            // Enforce back compact to return to card list
            _layoutManagerDetails.ProductTileCompactMetricsOverride = UIControls.Sort.ProductTileDisplayOverrideMetric.ForceCompact;

            foreach (var card in DebitCardsItems)
            {
                // Since && binds tighter than ||, a card passes when it is active, frozen or
                // closed, or when it is not replaced and has any of the other closed-state flags.
                if (card.IsActive || card.IsTemporaryFrozen || !card.IsReplaced && (card.IsMultipleLevelClosed || card.IsST || card.IsAD || card.IsDC || card.IsRP) || card.IsClosed)
                {
                    SelectedDebitCard = card;

                    if(SelectedDebitCard.IsActive || SelectedDebitCard.IsTemporaryFrozen)
                    {
                        FillTravelNotificationsInfo();
                        FillDailyLimitTileInfo();
                    }
                    else
                    {
                        ValidateDebitCardClosedStatus(SelectedDebitCard);
                        return;
                    }    

                    return;
                }
            }

            FillLinkedCardsInfo();

            // The alert text depends on the card passed in: a lost or stolen card gets the
            // replaced or lost message, and any other card gets the expired or closed message.
            var errorMessage = (debitCard.IsReportedLost || debitCard.IsReportedStolen) ? DebitCardResources.ManageDebitCardReplacedOrReportedLostAlertMessage : DebitCardResources.ManageDebitCardExpireOrClosedAlertMessage;
            _navigationService.PopupPageRequestAccept(PopupPageRequest.DebitCardAlert, ButtonResources.Continue, string.Empty, errorMessage, async () =>
            {
                // After Continue, the screen goes back only when the passed card is the last
                // active, frozen or closed card in the list and the list holds more than one card.
                var lastItem = (from card in DebitCardsItems
                               where card.IsClosed || card.IsActive || card.IsTemporaryFrozen
                               select card).LastOrDefault();

                if (lastItem != null && lastItem.DebitCardId == debitCard.DebitCardId && DebitCardsItems.Count > 1)
                    await BackAsync();
            });
        }
        #endregion
    }
}
