/*
 * Drives the home screen's summary tile, which has four sections: Plan, Bank, Borrow and Invest.
 * Each section is an observable HomeUberTileObservableModel that the view binds to, and each has a
 * cache key and a response data model. The class can put every section into an "Updating"
 * placeholder, publish a fixed set of default alerts, and send a tapped account to its detail page
 * through NavigateCommand. It also turns e-bill, loan-payment and application-status lists into
 * alert text on PlanItem's Tile1, Tile2 and Tile3. The alert builders read and write PlanItem
 * directly, so PlanItem must already be set when they run, and the order of their checks decides
 * the final text.
 */
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Interfaces.DataService;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.Cache;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Models.Plan;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.AccountAggregation.PFM;
using Jalvitor.Udb.Models.Configuration;
using Jalvitor.Udb.Models.Enrollment;
using Jalvitor.Udb.Models.Enrollment.YourApplications;
using Jalvitor.Udb.Models.Payees;
using Jalvitor.Udb.Models.Profile;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text.Json;
using System.Windows.Input;
using Xamarin.CommunityToolkit.ObjectModel;
using System;
using Jalvitor.Elrilia.Mobile.Core.Models.Cache;
using Jalvitor.Elrilia.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Core.Resources.Strings;

namespace Jalvitor.Udb.Mobile.Core.ViewModels
{
    public sealed partial class HomeUberTileViewModel : VerticalTileBaseViewModel<PlanNetWorthResponseDataModel, PlanNetWorthResponse>
    {
        /// <summary>
        /// Services held by the view model. Being readonly, they can only be assigned while the
        /// object is being constructed.
        /// </summary>
        private readonly ILoadingService _loadingService;
        private readonly IPreferencesService _preferencesService;
        private readonly IErrorService _errorService;
        private readonly IMainThreadService _mainThreadService;
        private readonly INavigationService _navigationService;
        private readonly IUdbAccountService _udbAccountService;
        private readonly IHomeUbertTileAlerts _homeUbertTileAlerts;
        private readonly IProfileServiceApiHandler _profileServiceApiHandler;
        private readonly IVerticalsHelpers _verticalsHelpers;
        private readonly ILocalStorageKeyHandler _localStorageKeyHandler;
        private readonly ICommandManager _commandManager;
        private readonly IYourApplicationApiHandler _yourApplicationApiHandler;
        private readonly IConfigurationApiHandler _configurationApiHandler;
        private readonly IPrisatixImplementationService _prisatixImplementationService;
        private readonly IHomeApiHandler _homeApiHandler;
        private readonly ICacheService _cacheService;
        private readonly IEnrollmentInfoHelper _enrollmentInfoHelper;
        private readonly IResourceManager _resourceManager;
        /// <summary>
        /// Starts true, so the first read of IsFirstLoad reports a first load until something sets
        /// it to false.
        /// </summary>
        private bool _isFirstLoad = true;
        private string _headerTileDescription;
        private bool _isShowJalvitorMenuForUDB;
        /// <summary>
        /// Backing fields for the four section models. Each is exposed through a property whose
        /// setter raises a change notification through SetProperty.
        /// </summary>
        private HomeUberTileObservableModel _planItem;
        private HomeUberTileObservableModel _bankItem;
        private HomeUberTileObservableModel _borrowItem;
        private HomeUberTileObservableModel _investItem;
        /// <summary>
        /// Per-section loaded flags. SetUberTileObservableModelDefaults clears all four together.
        /// </summary>
        private bool planLoaded;
        private bool borrowLoaded;
        private bool bankLoaded;
        private bool investLoaded;
        private bool _IsShowJalvitorMenuForUDB;

        #region Field members
        /// <summary>
        /// Assigned by InitializeCommands. The public setter means a caller can replace it.
        /// </summary>
        public ICommand NavigateCommand { get; set; }
        /// <summary>
        /// Header text above the tile. SetProperty only raises a change when the new value differs
        /// from the stored one.
        /// </summary>
        public string HeaderTileDescription
        {
            get => _headerTileDescription;
            set => SetProperty(ref _headerTileDescription, value);
        }

        // 1. Plan(Networth)
        public string PfmNetworthDataModelCacheKey { set; get; }
        /// <summary>
        /// Only this class can replace the net-worth data model, because the setter is private.
        /// </summary>
        public PfmNetworthResponseDataModel PfmNetworthResponseDataModel { get; private set; }
        public HomeUberTileObservableModel PlanItem
        {
            get => _planItem;
            set => SetProperty(ref _planItem, value);
        }

        // 2. Bank(Networth)
        public string BankDataModelCacheKey { set; get; }
        public HomeUberTileObservableModel BankItem
        {
            get => _bankItem;
            set => SetProperty(ref _bankItem, value);
        }
        public BankAccountsResponseDataModel BankAccountsResponseDataModel { get; private set; }

        // 3. Borrow(Networth)
        public string BorrowDataModelCacheKey { set; get; }
        public BorrowAccountResponseDataModel BorrowAccountResponseDataModel { get; private set; }
        public HomeUberTileObservableModel BorrowItem
        {
            get => _borrowItem;
            set => SetProperty(ref _borrowItem, value);
        }

        // 4. Invest(Networth)
        public string InvestDataModelCacheKey { set; get; }
        public InvestAccountResponseDataModel InvestAccountResponseDataModel { get; private set; }
        public HomeUberTileObservableModel InvestItem
        {
            get => _investItem;
            set => SetProperty(ref _investItem, value);
        }
        /// <summary>
        /// Backed by _isShowJalvitorMenuForUDB, the camel-case field, and not by
        /// _IsShowJalvitorMenuForUDB.
        /// </summary>
        public bool IsShowJalvitorMenuForUDB
        {
            get => _isShowJalvitorMenuForUDB;
            set => SetProperty(ref _isShowJalvitorMenuForUDB, value);
        }

        public bool IsFirstLoad
        {
            get => _isFirstLoad;
            set => SetProperty(ref _isFirstLoad, value);
        }

        #endregion

        /// <summary>
        /// Only delegates to the base initialisation and adds no setup of its own.
        /// </summary>
        public sealed override void Init()
        {
            base.Init();
        }

        /// <summary>
        /// NavigateCommand opens a bank account's or a loan's details (its page's query: the account as JSON and
        /// its resource id, handed to the page as they are: a Shell route's query keeps them escaped).
        /// </summary>
        public sealed override void InitializeCommands()
        {
            #region Command Methods

            // Serializes the account and its ResourceId as two separate JSON strings. A string
            // ResourceId such as A1 therefore arrives as "A1" including the quotes, so the page
            // must deserialize it rather than use it raw.
            async System.Threading.Tasks.Task NavigateToAccountAsync(BankAccount account) =>
                await _navigationService.NavigateToAsync<Jalvitor.Udb.Mobile.ViewModels.BankProductDetailViewModel>(new Dictionary<string, object>
                {
                    ["currentAccount"] = JsonSerializer.Serialize(account),
                    ["AccountId"] = JsonSerializer.Serialize(account.ResourceId)
                });

            #endregion

            #region Command Initializer
            // Branches on the runtime type of the parameter. A BorrowAccount goes to the borrow
            // detail page with the query built by BorrowViewModel.DetailQuery, and every other
            // value is cast to BankAccount. The parameter is therefore expected to be either a
            // BorrowAccount or a BankAccount.
            NavigateCommand = new Xamarin.Forms.Command<VerticalAccount>(async account => await (account is BorrowAccount loan
                ? _navigationService.NavigateToAsync<Jalvitor.Udb.Mobile.ViewModels.BorrowProductDetailViewModel>(Jalvitor.Udb.Mobile.ViewModels.BorrowViewModel.DetailQuery(loan))
                : NavigateToAccountAsync((BankAccount)account)));
            #endregion
        }

        /// <summary>
        /// Clears only the four loaded flags. The section models and the header text stay as they
        /// were.
        /// </summary>
        private void SetUberTileObservableModelDefaults()
        {
            planLoaded = false;
            borrowLoaded = false;
            bankLoaded = false;
            investLoaded = false;
        }

        /// <summary>
        /// Puts the whole tile into its placeholder state: it sets the header text and fills one
        /// model with "Updating" texts and the Updating tile type.
        /// </summary>
        private void SetUberTileObservableModelUpdating()
        {
            HeaderTileDescription = "Your updates & alerts";

            var updatingModel = new HomeUberTileObservableModel
            {
                ImagePath = "hubicon_updating",
                Tile1Title = "Your Alerts",
                Tile1SummaryText = "Updating",
                Tile2Title = "Your Alerts",
                Tile2SummaryValue = "Updating",
                Tile2SummaryText = string.Empty,
                Tile3Title = "Your Alerts",
                Tile3SummaryValue = "Updating",
                Tile3SummaryText = string.Empty,
                Tile4Title = "Your Alerts",
                Tile4SummaryValue = "Updating",
                Tile4SummaryText = string.Empty,
                HomeUberTileType = HomeUberTileType.Updating
            };

            // All four sections now reference the same object. Editing tiles on one of them in
            // place, for example PlanItem.Tile2Value, changes the other three too, until a section
            // is given its own model.
            BankItem = updatingModel;
            PlanItem = updatingModel;
            BorrowItem = updatingModel;
            InvestItem = updatingModel;
        }

        private void UpdateDefaultAlertsSection()
        {
            // Three fixed alerts. The first uses the Inbox action and has no URL. The other two
            // are WebLink actions that carry a DetailsUrl and an HtmlUrl taken from the string
            // resources.
            ObservableCollection<MessagingAlertModel> alerts = new ObservableCollection<MessagingAlertModel>()
            {
                new MessagingAlertModel
                {
                    Subject = "Alert",
                    Description = "Check your dashboard regularly to ensure seamless activity",
                    ActionType = InboxActionType.Inbox,
                    MessageType = InboxMessageType.Information
                },
                new MessagingAlertModel
                {
                    Subject = "Tip",
                    Description = "Protect yourself from fraud",
                    DetailsUrl = "https://www.digital-lender.example/About-Jalvitor#ProtectYourself",
                    ActionType = InboxActionType.WebLink,
                    MessageType = InboxMessageType.Information,
                    HtmlUrl = Strings.Url_HtmlViewer_CasttraDBPage
                },
                new MessagingAlertModel
                {
                    Subject = "Message from Jalvitor",
                    Description = "Refer a friend and get cash bonus",
                    DetailsUrl = "https://www.digital-lender.example/Promotions/Refer-a-Friend",
                    ActionType = InboxActionType.WebLink,
                    MessageType = InboxMessageType.Information,
                    HtmlUrl = Strings.Url_HtmlViewer_CasttraDBPage
                }
            };

            // Sends the collection to subscribers under the UpdateMessagingCenterAlerts key. Each
            // subscriber receives this same collection instance.
            _broadcastService.Publish(BroadcastConstants.UpdateMessagingCenterAlerts, alerts);
        }

        /// <summary>
        /// Builds Tile2 of PlanItem from pending loan payments, and does nothing for a null or
        /// empty list. It checks four events in a fixed order: Processing, then Overdue, then
        /// DueNow, then Scheduled. Each check passes the current Tile2Value and a new message to
        /// ConvertAlertsNotificationMessage and keeps a different element of the returned tuple.
        /// Each step starts from the previous step's result, so the order of the checks shapes the
        /// final text.
        /// </summary>
        private void GetLoanPaymentAlerts(IEnumerable<LoanPaymentPending_DueResponse> loansPayments)
        {
            if (loansPayments?.Any() is true)
            {
                // Drops entries whose PayMethodEvent is "NONE", ignoring case. The query is
                // deferred, so every Any, First and Count below enumerates loansPayments again.
                var allPendingAlerts = loansPayments.Where(x => string.Compare(x.PayMethodEvent, "NONE", true) != 0);

                if (allPendingAlerts.Any(x =>
                    string.Compare(x.PayMethodEvent, OneTimePaymentEvents.Processing.ToString(), true) == 0))
                {
                    var res = allPendingAlerts.First(x =>
                        string.Compare(x.PayMethodEvent, OneTimePaymentEvents.Processing.ToString(), true) == 0);
                    var count = allPendingAlerts.Count(x => string.Compare(x.PayMethodEvent,
                        OneTimePaymentEvents.Processing.ToString(), true) == 0);

                    // Uses the first matching entry's DaysUntilDueString with the count of all
                    // matches. For example, two Processing entries whose first says "3 days" give
                    // "3 days - 2 payments pending", and a single entry drops the trailing s.
                    PlanItem.Tile2Value = ConvertAlertsNotificationMessage(PlanItem.Tile2Value, $"{res.DaysUntilDueString} - {count} payment{((count > 1) ? "s" : string.Empty)} pending").pendingAlertMessage;
                    // Tile2Notification becomes Information when the resulting text contains
                    // "Alerts" in any case. Otherwise it keeps its previous value. The same rule
                    // follows every alert update in this class.
                    PlanItem.Tile2Notification = (PlanItem.Tile2Value.Contains("Alerts", StringComparison.CurrentCultureIgnoreCase)) ? AlertNotificationType.Information : PlanItem.Tile2Notification;
                }

                if (allPendingAlerts.Any(x =>
                    string.Compare(x.PayMethodEvent, OneTimePaymentEvents.Overdue.ToString(), true) == 0))
                {
                    var res = allPendingAlerts.First(x =>
                        string.Compare(x.PayMethodEvent, OneTimePaymentEvents.Overdue.ToString(), true) == 0);
                    var count = allPendingAlerts.Count(x => string.Compare(x.PayMethodEvent,
                        OneTimePaymentEvents.Overdue.ToString(), true) == 0);

                    // Same message shape as above, ending in "overdue", and it keeps the tuple's
                    // overDueAlertMessage element.
                    PlanItem.Tile2Value = ConvertAlertsNotificationMessage(PlanItem.Tile2Value, $"{res.DaysUntilDueString} - {count} payment{((count > 1) ? "s" : string.Empty)} overdue").overDueAlertMessage;
                    PlanItem.Tile2Notification = (PlanItem.Tile2Value.Contains("Alerts", StringComparison.CurrentCultureIgnoreCase)) ? AlertNotificationType.Information : PlanItem.Tile2Notification;
                }

                if (allPendingAlerts.Any(x =>
                    string.Compare(x.PayMethodEvent, OneTimePaymentEvents.DueNow.ToString(), true) == 0))
                {
                    var res = allPendingAlerts.First(x =>
                        string.Compare(x.PayMethodEvent, OneTimePaymentEvents.DueNow.ToString(), true) == 0);
                    var count = allPendingAlerts.Count(x => string.Compare(x.PayMethodEvent,
                        OneTimePaymentEvents.DueNow.ToString(), true) == 0);

                    PlanItem.Tile2Value = ConvertAlertsNotificationMessage(PlanItem.Tile2Value, $"{res.DaysUntilDueString} - {count} payment{((count > 1) ? "s" : string.Empty)} due").dueNowAlertMessage;
                    PlanItem.Tile2Notification = (PlanItem.Tile2Value.Contains("Alerts", StringComparison.CurrentCultureIgnoreCase)) ? AlertNotificationType.Information : PlanItem.Tile2Notification;
                }

                if (allPendingAlerts.Any(x =>
                    string.Compare(x.PayMethodEvent, OneTimePaymentEvents.Scheduled.ToString(), true) == 0))
                {
                    var res = allPendingAlerts.First(x =>
                        string.Compare(x.PayMethodEvent, OneTimePaymentEvents.Scheduled.ToString(), true) == 0);
                    var count = allPendingAlerts.Count(x => string.Compare(x.PayMethodEvent,
                        OneTimePaymentEvents.Scheduled.ToString(), true) == 0);

                    // Scheduled payments also use the word "pending" in their text, but this step
                    // keeps the tuple's scheduleAlertMessage element.
                    PlanItem.Tile2Value = ConvertAlertsNotificationMessage(PlanItem.Tile2Value, $"{res.DaysUntilDueString} - {count} payment{((count > 1) ? "s" : string.Empty)} pending").scheduleAlertMessage;
                    PlanItem.Tile2Notification = (PlanItem.Tile2Value.Contains("Alerts", StringComparison.CurrentCultureIgnoreCase)) ? AlertNotificationType.Information : PlanItem.Tile2Notification;
                }
            }
        }

        /// <summary>
        /// Builds Tile1 of PlanItem from e-bills, and does nothing for a null or empty list. The
        /// pending bills are handled first and the due bills second, each starting from the current
        /// Tile1Value. Status is matched by lower-casing EaiStatus and comparing it with "pending".
        /// </summary>
        private void GetEbillsAlerts(IEnumerable<EbillsPendingAndDueSoon> pendingAndDueSoons)
        {
            if (pendingAndDueSoons?.Any() is true)
            {
                if (pendingAndDueSoons.Any(x => x.EaiStatus.ToLower() == "pending"))
                {
                    var pending = pendingAndDueSoons.Where(x => x.EaiStatus.ToLower() == "pending").ToList();
                    // Pluralises on the count, so one match gives "1 ebill pending" and three give
                    // "3 ebills pending".
                    string alertString = $"{pending.Count} ebill{((pending.Count > 1) ? "s" : string.Empty)} pending";

                    PlanItem.Tile1Value = ConvertAlertsNotificationMessage(PlanItem.Tile1Value, alertString).pendingAlertMessage;
                    PlanItem.Tile1Notification = (PlanItem.Tile1Value.Contains("Alerts", StringComparison.CurrentCultureIgnoreCase)) ? AlertNotificationType.Information : PlanItem.Tile1Notification;
                }

                if (pendingAndDueSoons.Any(x => x.EaiStatus.ToLower() != "pending"))
                {
                    // Every bill whose status is not pending counts as due. Sorting by DaysDiff in
                    // ascending order puts the nearest bill first.
                    var dueSoon = pendingAndDueSoons.Where(x => x.EaiStatus.ToLower() != "pending").OrderBy(x => x.DaysDiff).ToList();
                    // Only the nearest bill decides the wording. Bills with DaysDiff 0 and 4 give
                    // "2 ebills due today", while bills with DaysDiff 2 and 4 give "2 ebills due
                    // soon".
                    var alertString = (dueSoon.First().DaysDiff == 0) ?
                        $"{dueSoon.Count} ebill{((dueSoon.Count > 1) ? "s" : string.Empty)} due today" :
                        $"{dueSoon.Count} ebill{((dueSoon.Count > 1) ? "s" : string.Empty)} due soon";

                    PlanItem.Tile1Value = ConvertAlertsNotificationMessage(PlanItem.Tile1Value, alertString).dueNowAlertMessage;
                    PlanItem.Tile1Notification = (PlanItem.Tile1Value.Contains("Alerts", StringComparison.CurrentCultureIgnoreCase)) ? AlertNotificationType.Information : PlanItem.Tile1Notification;
                }
            }
        }

        /// <summary>
        /// Builds Tile3 of PlanItem from application statuses. A null list changes nothing, and an
        /// empty list matches no check. Seven status groups are checked in order: to sign, being
        /// verified, in progress, on hold, submitted, deficient, and underwriting. Each group
        /// passes the current Tile3Value and its own message to ConvertAlertsNotificationMessage
        /// and keeps its own tuple element.
        /// </summary>
        private void GetApplicationAlerts(IList<AllApplicationsResponse> applicationProgressList)
        {
            if (applicationProgressList != null)
            {
                // Status names are compared with the enum member's name, ignoring case. For
                // example, a StatusEnumValue of "docusignsent" matches LeadStatus.DocuSignSent.
                if (applicationProgressList.Any(x =>
                    string.Compare(x.StatusEnumValue, LeadStatus.DocuSignSent.ToString(), true) == 0))
                {
                    var count =
                        applicationProgressList.Count(x =>
                            string.Compare(x.StatusEnumValue, LeadStatus.DocuSignSent.ToString(), true) == 0);

                    PlanItem.Tile3Value = ConvertAlertsNotificationMessage(PlanItem.Tile3Value, $"{count} to sign").appDocusignAlertMessage;
                    PlanItem.Tile3Notification = (PlanItem.Tile3Value.Contains("Alerts", StringComparison.CurrentCultureIgnoreCase)) ? AlertNotificationType.Information : PlanItem.Tile3Notification;
                }

                // Matches either the InVerification name or the literal VERIFICATION, in any case.
                // The count below uses the same two tests in the other order, so it counts the
                // same set of applications.
                if (applicationProgressList.Any(x =>
                    string.Compare(x.StatusEnumValue, LeadStatus.InVerification.ToString(), true) == 0 || string.Compare(x.StatusEnumValue, "VERIFICATION", true) == 0))
                {
                    var count =
                        applicationProgressList.Count(x =>
                            (string.Compare(x.StatusEnumValue, "Verification", true) == 0 || string.Compare(x.StatusEnumValue, LeadStatus.InVerification.ToString(), true) == 0));

                    PlanItem.Tile3Value = ConvertAlertsNotificationMessage(PlanItem.Tile3Value, $"{count} being verified").appVerificationAlertMessage;
                    PlanItem.Tile3Notification = (PlanItem.Tile3Value.Contains("Alerts", StringComparison.CurrentCultureIgnoreCase)) ? AlertNotificationType.Information : PlanItem.Tile3Notification;
                }

                if (applicationProgressList.Any(x =>
                    string.Compare(x.StatusEnumValue, LeadStatus.InProgress.ToString(), true) == 0))
                {
                    var count =
                        applicationProgressList.Count(x => string.Compare(x.StatusEnumValue, LeadStatus.InProgress.ToString(), true) == 0);

                    PlanItem.Tile3Value = ConvertAlertsNotificationMessage(PlanItem.Tile3Value, $"{count} in progress").inProgressAlertMessage;
                    PlanItem.Tile3Notification = (PlanItem.Tile3Value.Contains("Alerts", StringComparison.CurrentCultureIgnoreCase)) ? AlertNotificationType.Information : PlanItem.Tile3Notification;
                }

                if (applicationProgressList.Any(x =>
                    string.Compare(x.StatusEnumValue, LeadStatus.OnHold.ToString(), true) == 0))
                {
                    // Two applications on hold give "2 on hold". The message text is not
                    // pluralised because it names no noun.
                    var count = applicationProgressList.Count(x=> string.Compare(x.StatusEnumValue, LeadStatus.OnHold.ToString(), true) == 0);

                    PlanItem.Tile3Value = ConvertAlertsNotificationMessage(PlanItem.Tile3Value, $"{count} on hold").onHoldAlertMessage;
                    PlanItem.Tile3Notification = (PlanItem.Tile3Value.Contains("Alerts", StringComparison.CurrentCultureIgnoreCase)) ? AlertNotificationType.Information : PlanItem.Tile3Notification;
                }

                if (applicationProgressList.Any(x =>
                    string.Compare(x.StatusEnumValue, LeadStatus.UmaticUploaded.ToString(), true) == 0))
                {
                    var count = applicationProgressList.Count(x =>
                        string.Compare(x.StatusEnumValue, LeadStatus.UmaticUploaded.ToString(), true) == 0);

                    PlanItem.Tile3Value = ConvertAlertsNotificationMessage(PlanItem.Tile3Value, $"{count} submitted").umaticUploadedAlertMessage;
                    PlanItem.Tile3Notification = (PlanItem.Tile3Value.Contains("Alerts", StringComparison.CurrentCultureIgnoreCase)) ? AlertNotificationType.Information : PlanItem.Tile3Notification;
                }

                if (applicationProgressList.Any(x =>
                    string.Compare(x.StatusEnumValue, LeadStatus.Deficient.ToString(), true) == 0))
                {
                    var count = applicationProgressList.Count(x =>
                        string.Compare(x.StatusEnumValue, LeadStatus.Deficient.ToString(), true) == 0);

                    PlanItem.Tile3Value = ConvertAlertsNotificationMessage(PlanItem.Tile3Value, $"{count} deficient").deFicientAlertMessage;
                    PlanItem.Tile3Notification = (PlanItem.Tile3Value.Contains("Alerts", StringComparison.CurrentCultureIgnoreCase)) ? AlertNotificationType.Information : PlanItem.Tile3Notification;
                }

                // This group reads StatusDisplay instead of StatusEnumValue and counts
                // InitialApproval and UnderWriting together. One of each gives "2 in
                // underwriting".
                if (applicationProgressList.Any(x =>
                    string.Compare(x.StatusDisplay, LeadStatus.InitialApproval.ToString(), true) == 0 ||
                     string.Compare(x.StatusDisplay, LeadStatus.UnderWriting.ToString(), true) == 0))
                {
                    var count = applicationProgressList.Count(x =>
                            string.Compare(x.StatusDisplay, LeadStatus.InitialApproval.ToString(), true) == 0 ||
                            string.Compare(x.StatusDisplay, LeadStatus.UnderWriting.ToString(), true) == 0);

                    PlanItem.Tile3Value = ConvertAlertsNotificationMessage(PlanItem.Tile3Value, $"{count} in underwriting").underWritingAlertMessage;
                    PlanItem.Tile3Notification = (PlanItem.Tile3Value.Contains("Alerts", StringComparison.CurrentCultureIgnoreCase)) ? AlertNotificationType.Information : PlanItem.Tile3Notification;
                }
            }

        }
    }
}
