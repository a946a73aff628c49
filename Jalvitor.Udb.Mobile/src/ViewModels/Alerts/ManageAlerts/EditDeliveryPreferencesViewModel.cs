/*
 * Backs the screen where the user picks, per alert kind, whether alerts come by e-mail or by text.
 * Each time the page appears it fetches the delivery settings, rebuilds one row for each of nine
 * kinds and sets each row's e-mail and text switches from the fetched data. When a row changes,
 * UpdateAlert checks whether the row may be toggled, UpdateAlertStatus works out whether the kind
 * is on, and ConfigureAlertsNotificationsAsync sends one update for e-mail and one for text. The
 * fetched settings in _deliveryMethodResponse are shared by all three, so SetAlertsStatus must
 * finish before UpdateAlert runs. After the updates, the current switch states are copied back
 * into those settings on the main thread for some kinds.
 */
using Jalvitor.Udb.Mobile.Core;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.Alerts;
using Jalvitor.Udb.Mobile.Core.Utilities.Constants;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Alerts;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels.Alerts.ManageAlerts
{
    public sealed partial class EditDeliveryPreferencesViewModel : BaseViewModel, IQueryAttributable
    {
        #region Fields
        private readonly INavigationService _navigationService;
        private readonly IToastService _toastService;
        private readonly ILoadingService _loadingService;
        private readonly IPreferencesService _preferencesService;
        private readonly IMainThreadService _mainThreadService;

        /// <summary>
        /// Rows shown on the screen. SetAlertsStatus replaces this collection with a new empty one
        /// on every fetch, so a row looked up before a refresh is not part of the new list.
        /// </summary>
        private ObservableCollection<AlertsNotificationTypesModel> _alertsCollection;
        /// <summary>
        /// Used both to fetch the delivery settings and to send each per-kind, per-channel update.
        /// </summary>
        private readonly IAlertsEditDeliveryPreferencesApiHandler _alertsPreferencesApiHandler;
        /// <summary>
        /// Used only for the investment-account kind, whose check flag is set just before that
        /// kind's update is sent.
        /// </summary>
        private readonly ICreditScoreChangeAlertsHandler _creditScoreChangeAlertsHandler;
        private readonly ICommandManager _commandManager;
        private readonly ILocalStorageKeyHandler _localStorageKeyHandler;
        private readonly ILayoutManager _layoutManager;
        private readonly IResourceManager _resourceManager;

        private bool _isManageAlertsRefresh;
        private int _crossbuttonClickCounter;
        /// <summary>
        /// Settings from the last fetch in SetAlertsStatus. It stays null until the first fetch
        /// completes, and UpdateAlert and UpdateAlertStatus both read it.
        /// </summary>
        private Jalvitor.Udb.Models.DeliveryMethod.DeliveryMethodSettings _deliveryMethodResponse;
        /// <summary>
        /// Set by InitializeCommands; until that runs the bound command is null.
        /// </summary>
        private ICommand _goBackCommand;
        #endregion Fields

        #region Constructors
        /// <summary>
        /// Only stores the injected services; nothing is fetched or built until OnAppearing calls
        /// SetAlertsStatus.
        /// </summary>
        public EditDeliveryPreferencesViewModel(INavigationService navigationService,
            IToastService toastService,
            ILoadingService loadingService,
            IPreferencesService preferencesService,
            IAlertsEditDeliveryPreferencesApiHandler preferencesApiHandler,
            IMainThreadService mainThreadService,
            IResourceManager resourceManager,
            ICreditScoreChangeAlertsHandler creditScoreChangeAlertsHandler,
            ICommandManager commandManager,
            ILocalStorageKeyHandler localStorageKeyHandler,
            ILayoutManager layoutManager)
        {
            _navigationService = navigationService;
            _toastService = toastService;
            _loadingService = loadingService;
            _preferencesService = preferencesService;
            _alertsPreferencesApiHandler = preferencesApiHandler;
            _mainThreadService = mainThreadService;
            _creditScoreChangeAlertsHandler = creditScoreChangeAlertsHandler;
            _commandManager = commandManager;
            _localStorageKeyHandler = localStorageKeyHandler;
            _layoutManager = layoutManager;
            _resourceManager = resourceManager;
        }
        #endregion Constructors

        #region Properties
        /// <summary>
        /// Change notification is raised only when the whole collection is replaced; rows added
        /// later with AddRange do not pass through this setter.
        /// </summary>
        public ObservableCollection<AlertsNotificationTypesModel> AlertsCollection
        {
            get => _alertsCollection;
            set => SetProperty(ref _alertsCollection, value);
        }

        public bool IsManageAlertsRefresh
        {
            get => _isManageAlertsRefresh;
            set => SetProperty(ref _isManageAlertsRefresh, value);
        }

        public Jalvitor.Udb.Models.DeliveryMethod.DeliveryMethodSettings DeliveryMethodResponse
        {
            get => _deliveryMethodResponse;
            set => SetProperty(ref _deliveryMethodResponse, value);
        }

        public ICommand GoBackCommand
        {
            get => _goBackCommand;
            set => SetProperty(ref _goBackCommand, value);
        }

        public int CrossbuttonClickCounter
        {
            get => _crossbuttonClickCounter;
            set => SetProperty(ref _crossbuttonClickCounter, value);
        }

        #endregion Properties

        /// <summary>
        /// The resource manager applies the localized edit delivery preferences text to Title for
        /// this view model.
        /// </summary>
        public sealed override void Initialize() => _resourceManager
                .ApplyLocalizedValue(this,
                resource => Title = resource.ManageAlerts_EditDeliveryPreferences);

        /// <summary>
        /// Async void, so OnAppearing returns as soon as the fetch starts and cannot see its
        /// exceptions. The loading indicator is toggled at the start and again at the end, so a
        /// fetch or configure step that throws leaves the second toggle unreached.
        /// </summary>
        public async void SetAlertsStatus()
        {
            _loadingService.ToggleLoading();

            // Written to the field rather than the property, so bindings to IsManageAlertsRefresh
            // get no change notification here.
            _isManageAlertsRefresh = true;

            // Reset Loader and ManageAlerts Status
            AlertsCollection = new ObservableCollection<AlertsNotificationTypesModel>();

            // The fetch is awaited before any row is built, so the screen shows the new empty list
            // until the response arrives.
            var response = await _alertsPreferencesApiHandler.GetCommunicationPreferences();

            // Also written to the field directly, so DeliveryMethodResponse raises no change
            // notification for the new settings.
            _deliveryMethodResponse = response;

            // Nine kinds are built in a fixed order, each exactly once. The FirstOrDefault lookups
            // throughout this class depend on that, because a missing kind makes the lookup return
            // null and the property access on it throws.
            var listOfAlerts = new List<AlertsNotificationTypesModel>();

            // Each row gets only its kind and a localized description here. ConfigureEmailAlert
            // and ConfigureSMSAlert set its switches afterwards.
            listOfAlerts.Add(new AlertsNotificationTypesModelFactory()
                .SetNotificationType(AlertsNotificationTypes.PayeeAlert)
                .SetNotificationDescription(_resourceManager.ManageAlerts_PayeeChanged)
                .Build());

            listOfAlerts.Add(new AlertsNotificationTypesModelFactory()
                .SetNotificationType(AlertsNotificationTypes.AtmLimit)
                .SetNotificationDescription(_resourceManager.ManageAlerts_GlobalAtmLimitChanged)
                .Build());

            listOfAlerts.Add(new AlertsNotificationTypesModelFactory()
            .SetNotificationType(AlertsNotificationTypes.CreditScoreChanged)
            .SetNotificationDescription(_resourceManager.ManageAlerts_CreditScoreChanged)
            .Build());

            listOfAlerts.Add(new AlertsNotificationTypesModelFactory()
                .SetNotificationType(AlertsNotificationTypes.Beneficiaries)
                .SetNotificationDescription(_resourceManager.ManageAlerts_CusipChanged)
                .Build());

            listOfAlerts.Add(new AlertsNotificationTypesModelFactory()
            .SetNotificationType(AlertsNotificationTypes.InvestmentAccounts)
            .SetNotificationDescription(_resourceManager.ManageAlerts_InvestmentAccountChanged)
            .Build());

            listOfAlerts.Add(new AlertsNotificationTypesModelFactory()
                .SetNotificationType(AlertsNotificationTypes.AccountOpening)
                .SetNotificationDescription(_resourceManager.ManageAlerts_AccountAging)
                .Build());

            listOfAlerts.Add(new AlertsNotificationTypesModelFactory()
            .SetNotificationType(AlertsNotificationTypes.RemoteDeposits)
            .SetNotificationDescription(_resourceManager.ManageAlerts_RemoteDeposits)
            .Build());

            listOfAlerts.Add(new AlertsNotificationTypesModelFactory()
            .SetNotificationType(AlertsNotificationTypes.IndirectLending)
            .SetNotificationDescription(_resourceManager.ManageAlerts_IndirectLendin)
            .Build());

            listOfAlerts.Add(new AlertsNotificationTypesModelFactory()
                .SetNotificationType(AlertsNotificationTypes.BankRepositionType)
                .SetNotificationDescription(_resourceManager.ManageAlerts_BankRepositionType)
                .Build());

            // Rows reach the new collection only after all nine are built, so the two configure
            // methods below always find every kind.
            AlertsCollection.AddRange(listOfAlerts);

            // Each row shows its kind's e-mail and text delivery as the service keeps it (the
            // preferences' data, as ConfigureAlertsNotificationsAsync writes it).
            ConfigureEmailAlert(response);

            // Neither configure method awaits anything, so each runs to its end before the next
            // line. Both switches on every row are set before the loading indicator is toggled
            // off.
            ConfigureSMSAlert(response);

            _loadingService.ToggleLoading();
        }

        /// <summary>
        /// Going back closes the current layout through the layout manager instead of popping the
        /// navigation stack.
        /// </summary>
        public sealed override void InitializeCommands()
        {
            GoBackCommand = _commandManager.GetCommand(() => _layoutManager.Close());
        }

        /// <summary>
        /// Refetches on every appearance, so the switches show the service's current state;
        /// SetAlertsStatus is not awaited.
        /// </summary>
        public sealed override void OnAppearing()
        {
            SetAlertsStatus();

            base.OnAppearing();
        }

        /// <summary>
        /// Handles a change on one row. If the settings report a recently changed contact detail,
        /// the row's toggle is disabled and nothing is sent. Otherwise the kind's update is
        /// started, the row's own IsAlertToggleEnabled is read back, and that value is written to
        /// the row when the change was not on the text switch.
        /// </summary>
        public async void UpdateAlert(AlertsNotificationTypes notificationType, bool isSmsAlertToggled)
        {
            // Stays true when notificationType matches none of the nine cases. Such a kind is then
            // set enabled if isSmsAlertToggled is false.
            var enable = true;

            // Throws if SetAlertsStatus has not yet stored the fetched settings, because
            // _deliveryMethodResponse is still null.
            if (_deliveryMethodResponse.HasRecentlyChangedContactDetail == false)
            {
                // UpdateAlertStatus is async void and returns once its task is started, or at its
                // first await for investment accounts. The IsAlertToggleEnabled read in each case
                // therefore does not wait for the service's reply.
                switch (notificationType)
                {
                    case AlertsNotificationTypes.PayeeAlert:
                        UpdateAlertStatus(AlertsNotificationTypes.PayeeAlert);

                        enable = AlertsCollection.FirstOrDefault(f => f.NotificationType == AlertsNotificationTypes.PayeeAlert).IsAlertToggleEnabled;
                        break;

                    case AlertsNotificationTypes.AtmLimit:
                        UpdateAlertStatus(AlertsNotificationTypes.AtmLimit);

                        enable = AlertsCollection.FirstOrDefault(f => f.NotificationType == AlertsNotificationTypes.AtmLimit).IsAlertToggleEnabled;
                        break;

                    case AlertsNotificationTypes.CreditScoreChanged:
                        UpdateAlertStatus(AlertsNotificationTypes.CreditScoreChanged);

                        enable = AlertsCollection.FirstOrDefault(f => f.NotificationType == AlertsNotificationTypes.CreditScoreChanged).IsAlertToggleEnabled;
                        break;

                    case AlertsNotificationTypes.Beneficiaries:
                        UpdateAlertStatus(AlertsNotificationTypes.Beneficiaries);

                        enable = AlertsCollection.FirstOrDefault(f => f.NotificationType == AlertsNotificationTypes.Beneficiaries).IsAlertToggleEnabled;
                        break;

                    case AlertsNotificationTypes.InvestmentAccounts:
                        UpdateAlertStatus(AlertsNotificationTypes.InvestmentAccounts);

                        enable = AlertsCollection.FirstOrDefault(f => f.NotificationType == AlertsNotificationTypes.InvestmentAccounts).IsAlertToggleEnabled;
                        break;

                    case AlertsNotificationTypes.AccountOpening:
                        UpdateAlertStatus(AlertsNotificationTypes.AccountOpening);

                        enable = AlertsCollection.FirstOrDefault(f => f.NotificationType == AlertsNotificationTypes.AccountOpening).IsAlertToggleEnabled;
                        break;

                    case AlertsNotificationTypes.RemoteDeposits:
                        UpdateAlertStatus(AlertsNotificationTypes.RemoteDeposits);

                        enable = AlertsCollection.FirstOrDefault(f => f.NotificationType == AlertsNotificationTypes.RemoteDeposits).IsAlertToggleEnabled;
                        break;

                    case AlertsNotificationTypes.IndirectLending:
                        UpdateAlertStatus(AlertsNotificationTypes.IndirectLending);

                        enable = AlertsCollection.FirstOrDefault(f => f.NotificationType == AlertsNotificationTypes.IndirectLending).IsAlertToggleEnabled;
                        break;

                    case AlertsNotificationTypes.BankRepositionType:
                        UpdateAlertStatus(AlertsNotificationTypes.BankRepositionType);

                        enable = AlertsCollection.FirstOrDefault(f => f.NotificationType == AlertsNotificationTypes.BankRepositionType).IsAlertToggleEnabled;
                        break;
                }
            }
            else
            {
                // A recently changed contact detail locks the row: its toggle is turned off and
                // the method returns before any update is sent.
                EnableDisableToggle(notificationType, status: false);

                return;
            }

            // When the change came from the text switch, the toggle state is left as it is.
            if (!isSmsAlertToggled)
            {
                EnableDisableToggle(notificationType, enable);
            }
        }

        /// <summary>
        /// Throws if no row has this kind, since FirstOrDefault then returns null.
        /// </summary>
        private void EnableDisableToggle(AlertsNotificationTypes notificationType, bool status)
        {
            var items = AlertsCollection.FirstOrDefault(f => f.NotificationType == notificationType);

            items.IsAlertToggleEnabled = status;
        }

        /// <summary>
        /// The kind counts as on when either channel switch is set. For example, e-mail on and text
        /// off gives true, and both off gives false. The screen kind is then mapped to the
        /// service's notification type, and ConfigureAlertsNotificationsAsync runs on the thread
        /// pool with the current settings.
        /// </summary>
        private async void UpdateAlertStatus(AlertsNotificationTypes notificationType)
        {
            var items = AlertsCollection.FirstOrDefault(f => f.NotificationType == notificationType);

            bool enabled = default;

            if (items.IsSMSAlertsOptionEnabled || items.IsEmailAlertsOptionEnabled)
            {
                enabled = true;
            }

            switch (notificationType)
            {
                case AlertsNotificationTypes.PayeeAlert:

                    // Captured into a local before Task.Run, so the background call uses the
                    // settings present now even if a later SetAlertsStatus replaces the field.
                    var response = _deliveryMethodResponse;

                    // The task is not awaited, so failures are not seen here.
                    var task = Task.Run(() => ConfigureAlertsNotificationsAsync(Jalvitor.Udb.Models.Alerts.Enums.NotificationType.PayeeDetailsChanged, enabled, response));

                    break;

                case AlertsNotificationTypes.AtmLimit:
                    var atmResponse = _deliveryMethodResponse;

                    var atmLimitTask = Task.Run(() => ConfigureAlertsNotificationsAsync(
                        notificationType: Jalvitor.Udb.Models.Alerts.Enums.NotificationType.AtmLimit,
                        enable: enabled,
                        response: atmResponse));

                    break;

                case AlertsNotificationTypes.CreditScoreChanged:

                    var creditScoreResponse = _deliveryMethodResponse;

                    var creditScoreChangedTask = Task.Run(() => ConfigureAlertsNotificationsAsync(
                        notificationType: Jalvitor.Udb.Models.Alerts.Enums.NotificationType.EsCreditScoreChanged,
                        enable: enabled,
                        response: creditScoreResponse));

                    break;

                case AlertsNotificationTypes.Beneficiaries:
                    var beneficiariesResponse = _deliveryMethodResponse;

                    var beneficiariesTask = Task.Run(() => ConfigureAlertsNotificationsAsync(
                        notificationType: Jalvitor.Udb.Models.Alerts.Enums.NotificationType.EsBeneficiaryChanged,
                        enable: enabled,
                        response: beneficiariesResponse));

                    break;

                // Investment accounts is the only kind that sets the check flag first and the only
                // one whose task is awaited.
                case AlertsNotificationTypes.InvestmentAccounts:
                    //Flag logic to find if users has investment or not
                    var investmentCheckResponse = _creditScoreChangeAlertsHandler.UpdateInvestmentAccountCheck();

                    var investmentAccountResponse = _deliveryMethodResponse;

                    //Setting flag 0 will give status TEAR_AC_313(760) INVESTMENTS_COLLFLAG_IS_NOT_SET so we need to flag 1 to get proper response.
                    investmentCheckResponse.InvestmentAccountCheckflag = !enabled ? 0 : 1;

                    // ConfigureAlertsNotificationsAsync is async void, so this await ends when
                    // that method reaches its first await, not when both channel updates have
                    // finished.
                    await Task.Run(() => ConfigureAlertsNotificationsAsync(
                    notificationType: Jalvitor.Udb.Models.Alerts.Enums.NotificationType.InvestmentAccountOpened,
                    enable: enabled,
                    response: investmentAccountResponse));

                    break;

                case AlertsNotificationTypes.AccountOpening:
                    var accountOpeningResponse = _deliveryMethodResponse;

                    var accountOpeningTask = Task.Run(() => ConfigureAlertsNotificationsAsync(
                    notificationType: Jalvitor.Udb.Models.Alerts.Enums.NotificationType.AccountOpenDateChanged,
                    enable: enabled,
                    response: accountOpeningResponse));

                    break;

                case AlertsNotificationTypes.RemoteDeposits:
                    var remoteDepositsResponse = _deliveryMethodResponse;

                    var remoteDepositsTask = Task.Run(() => ConfigureAlertsNotificationsAsync(
                        notificationType: Jalvitor.Udb.Models.Alerts.Enums.NotificationType.CheckDepositIneligible,
                        enable: enabled,
                        response: remoteDepositsResponse));
                    break;

                case AlertsNotificationTypes.IndirectLending:
                    var indirectLendingResponse = _deliveryMethodResponse;

                    var indirectLendingTask = Task.Run(() => ConfigureAlertsNotificationsAsync(
                        notificationType: Jalvitor.Udb.Models.Alerts.Enums.NotificationType.IndirectLending,
                        enable: enabled,
                        response: indirectLendingResponse));
                    break;

                case AlertsNotificationTypes.BankRepositionType:
                    var bankRepositionResponse = _deliveryMethodResponse;

                    var bankRepositionTask = Task.Run(() => ConfigureAlertsNotificationsAsync(
                        notificationType: Jalvitor.Udb.Models.Alerts.Enums.NotificationType.StatementFormatChanged,
                        enable: enabled,
                        response: bankRepositionResponse));
                    break;
            }
        }

        /// <summary>
        /// For setting Notificatios prefrences for Email
        /// </summary>
        private async void ConfigureEmailAlert(Jalvitor.Udb.Models.DeliveryMethod.DeliveryMethodSettings response)
        {
            // The loop keeps the last EMAIL entry if several exist. With no EMAIL entry, the saved
            // e-mail status below is false.
            string emailAddress = default;

            bool isEmailAlertsEnabled = default;

            foreach (var item in response.DeliveryMethods)
            {
                if (item.MethodName == Jalvitor.Udb.Models.Alerts.Enums.ContactMethodType.EMAIL.ToString())
                {
                    emailAddress = item.Target;

                    isEmailAlertsEnabled = item.IsEnabled;
                }
            }

            // Only the payee lookup is null-checked; the lookups after it rely on SetAlertsStatus
            // having added every kind.
            if(AlertsCollection.FirstOrDefault(f => f.NotificationType == AlertsNotificationTypes.PayeeAlert) != null)
            {
                AlertsCollection.FirstOrDefault(f => f.NotificationType == AlertsNotificationTypes.PayeeAlert).IsEmailAlertsOptionEnabled = response.data.generalAlert;
            }

            // ATM limit reads the same atmLimitsAlert flag here for e-mail and in
            // ConfigureSMSAlert for text, so both of its switches start equal.
            AlertsCollection.FirstOrDefault(f => f.NotificationType == AlertsNotificationTypes.AtmLimit).IsEmailAlertsOptionEnabled = response.data.atmLimitsAlert;

            AlertsCollection.FirstOrDefault(f => f.NotificationType == AlertsNotificationTypes.CreditScoreChanged).IsEmailAlertsOptionEnabled = response.data.creditScoreChange;

            AlertsCollection.FirstOrDefault(f => f.NotificationType == AlertsNotificationTypes.Beneficiaries).IsEmailAlertsOptionEnabled = response.data.aach.beneficiaryEmail;

            AlertsCollection.FirstOrDefault(f => f.NotificationType == AlertsNotificationTypes.InvestmentAccounts).IsEmailAlertsOptionEnabled = response.data.investmentAccountOpenEmail;

            AlertsCollection.FirstOrDefault(f => f.NotificationType == AlertsNotificationTypes.AccountOpening).IsEmailAlertsOptionEnabled = response.data.accountAgingEmail;

            AlertsCollection.FirstOrDefault(f => f.NotificationType == AlertsNotificationTypes.RemoteDeposits).IsEmailAlertsOptionEnabled = response.data.checkDepositIneligibilityEmail;

            AlertsCollection.FirstOrDefault(f => f.NotificationType == AlertsNotificationTypes.IndirectLending).IsEmailAlertsOptionEnabled = response.data.indirectLendingEmail;

            AlertsCollection.FirstOrDefault(f => f.NotificationType == AlertsNotificationTypes.BankRepositionType).IsEmailAlertsOptionEnabled = response.data.statementFormatChangeEmail;

            // Saves whether the EMAIL delivery method itself is enabled. This is separate from any
            // per-kind switch.
            SaveEmailAlertStatus(isEmailAlertsEnabled);
        }

        /// <summary>
        /// For setting Notificatios prefrences for SMS alert.
        /// </summary>
        private async void ConfigureSMSAlert(Jalvitor.Udb.Models.DeliveryMethod.DeliveryMethodSettings response)
        {
            string mobileNumber = default;

            var isSmsAlertsEnabled = false;

            // The loop stops at the first SMS entry. With none, the saved text status below is
            // false.
            foreach (var item in response.DeliveryMethods)
            {
                if (item.MethodName == Jalvitor.Udb.Models.Alerts.Enums.ContactMethodType.SMS.ToString())
                {
                    mobileNumber = "3377";
                    isSmsAlertsEnabled = item.IsEnabled;
                    break;
                }
            }

            // When phone numbers are present, the number comes from the entry whose PhoneId equals
            // LocalStorageKey.MobilePhoneId, or is null if none matches.
            if (response.PhoneNumbers != null)
            {
                var phoneDetails = response.PhoneNumbers?.FirstOrDefault(w => w.PhoneId == LocalStorageKey.MobilePhoneId);

                mobileNumber = phoneDetails?.PhoneNumber;
            }

            // The payee text switch follows textMessageAlerts, the flag
            // ConfigureAlertsNotificationsAsync later sets from this same switch on
            // AlertsPreferencesResponse.data.
            AlertsCollection.FirstOrDefault(f => f.NotificationType == AlertsNotificationTypes.PayeeAlert).IsSMSAlertsOptionEnabled = response.data.textMessageAlerts;

            AlertsCollection.FirstOrDefault(f => f.NotificationType == AlertsNotificationTypes.AtmLimit).IsSMSAlertsOptionEnabled = response.data.atmLimitsAlert;

            AlertsCollection.FirstOrDefault(f => f.NotificationType == AlertsNotificationTypes.CreditScoreChanged).IsSMSAlertsOptionEnabled = response.data.creditScoreChangeSms;

            AlertsCollection.FirstOrDefault(f => f.NotificationType == AlertsNotificationTypes.Beneficiaries).IsSMSAlertsOptionEnabled = response.data.aach.beneficiarySms;

            AlertsCollection.FirstOrDefault(f => f.NotificationType == AlertsNotificationTypes.InvestmentAccounts).IsSMSAlertsOptionEnabled = response.data.investmentAccountOpenSms;

            AlertsCollection.FirstOrDefault(f => f.NotificationType == AlertsNotificationTypes.AccountOpening).IsSMSAlertsOptionEnabled = response.data.accountAgingSms;

            AlertsCollection.FirstOrDefault(f => f.NotificationType == AlertsNotificationTypes.RemoteDeposits).IsSMSAlertsOptionEnabled = response.data.checkDepositIneligibilitySms;

            AlertsCollection.FirstOrDefault(f => f.NotificationType == AlertsNotificationTypes.IndirectLending).IsSMSAlertsOptionEnabled = response.data.indirectLendingSms;

            AlertsCollection.FirstOrDefault(f => f.NotificationType == AlertsNotificationTypes.BankRepositionType).IsSMSAlertsOptionEnabled = response.data.statementFormatChangeSms;

            // Saves whether the SMS delivery method itself is enabled. This is separate from any
            // per-kind switch.
            SaveSMSAlertStatus(isSmsAlertsEnabled);
        }

        //Sync all Alert status and update it
        public async void ConfigureAlertsNotificationsAsync(
            Jalvitor.Udb.Models.Alerts.Enums.NotificationType notificationType,
            bool enable, Jalvitor.Udb.Models.DeliveryMethod.DeliveryMethodSettings response)
        {
            //Email Alert status
            var payeeEmailAlertEnabledStatus = AlertsCollection
                .FirstOrDefault(f => f.NotificationType == AlertsNotificationTypes.PayeeAlert)
                .IsEmailAlertsOptionEnabled;

            //SMS Alert Status
            var payeeSMSAlertEnabledStatus = AlertsCollection
                .FirstOrDefault(f => f.NotificationType == AlertsNotificationTypes.PayeeAlert)
                .IsSMSAlertsOptionEnabled;

            //Atm Alert email status
            var payeeAtmEmailAlertEnabledStatus = AlertsCollection
                .FirstOrDefault(f => f.NotificationType == AlertsNotificationTypes.AtmLimit)
                .IsEmailAlertsOptionEnabled;

            //Atm status alert status
            var payeeAtmSMSAlertEnabledStatus = AlertsCollection
                .FirstOrDefault(f => f.NotificationType == AlertsNotificationTypes.AtmLimit)
                .IsSMSAlertsOptionEnabled;

            //Credit score Alert email status
            var csEmailAlertEnabledStatus = AlertsCollection
                .FirstOrDefault(f => f.NotificationType == AlertsNotificationTypes.CreditScoreChanged)
                .IsEmailAlertsOptionEnabled;

            //Credit score Alert SMS status
            var csSMSAlertEnabledStatus = AlertsCollection
                .FirstOrDefault(f => f.NotificationType == AlertsNotificationTypes.CreditScoreChanged)
                .IsSMSAlertsOptionEnabled;

            //Beneficiary Alert email status
            var beneficiaryEmailAlertEnabledStatus = AlertsCollection
                .FirstOrDefault(f => f.NotificationType == AlertsNotificationTypes.Beneficiaries)
                .IsEmailAlertsOptionEnabled;

            //Beneficiary Alert SMS status
            var beneficiarySMSAlertEnabledStatus = AlertsCollection
                .FirstOrDefault(f => f.NotificationType == AlertsNotificationTypes.Beneficiaries)
                .IsSMSAlertsOptionEnabled;

            //Investment Account Alert email status
            var investmentAccountEmailAlertEnabledStatus = AlertsCollection
                .FirstOrDefault(f => f.NotificationType == AlertsNotificationTypes.InvestmentAccounts)
                .IsEmailAlertsOptionEnabled;

            //Investment Account Alert SMS status
            var investmentAccountSMSAlertEnabledStatus = AlertsCollection
                .FirstOrDefault(f => f.NotificationType == AlertsNotificationTypes.InvestmentAccounts)
                .IsSMSAlertsOptionEnabled;

            //Account Open email status
            var accountOpenEmailEnabledStatus = AlertsCollection
               .FirstOrDefault(f => f.NotificationType == AlertsNotificationTypes.AccountOpening)
               .IsEmailAlertsOptionEnabled;

            //Account Open SMS status
            var accountOpenSMSEnabledStatus = AlertsCollection
                .FirstOrDefault(f => f.NotificationType == AlertsNotificationTypes.AccountOpening)
                .IsSMSAlertsOptionEnabled;

            //Remote Deposits Email Status
            var checkDepositIneligibleEmailEnabledStatus = AlertsCollection
                .FirstOrDefault(f => f.NotificationType == AlertsNotificationTypes.RemoteDeposits)
                .IsEmailAlertsOptionEnabled;

            //Remote Deposits SMS Status
            var checkDepositIneligibleSMSEnabledStatus = AlertsCollection
                .FirstOrDefault(f => f.NotificationType == AlertsNotificationTypes.RemoteDeposits)
                .IsSMSAlertsOptionEnabled;

            // Every switch is read before the updates are sent, so the values copied back at the
            // end are those from before the calls, except the two payee reads inside the
            // main-thread callback. When started from UpdateAlertStatus, this method runs on a
            // thread-pool thread, so these reads happen off the main thread.
            var indirectLendingEmailStatus = AlertsCollection
                .FirstOrDefault(f => f.NotificationType == AlertsNotificationTypes.IndirectLending)
                .IsEmailAlertsOptionEnabled;

            var indirectLendingSMSStatus = AlertsCollection
                .FirstOrDefault(f => f.NotificationType == AlertsNotificationTypes.IndirectLending)
                .IsSMSAlertsOptionEnabled;

            var bankRepositionEmailStatus = AlertsCollection
                .FirstOrDefault(f => f.NotificationType == AlertsNotificationTypes.BankRepositionType)
                .IsEmailAlertsOptionEnabled;

            var bankRepositionSMSStatus = AlertsCollection
                .FirstOrDefault(f => f.NotificationType == AlertsNotificationTypes.BankRepositionType)
                .IsSMSAlertsOptionEnabled;

            //Starting asynchronous operations
            var emailAlertTask = await Task.Run(()
                => _alertsPreferencesApiHandler.UpdateAlert(
                notificationType: notificationType,
                startDate: string.Empty,
                endDate: string.Empty,
                enable: enable,
                target: response.DeliveryMethods.Where(d => d.MethodName == Jalvitor.Udb.Models.Alerts.Enums.ContactMethodType.EMAIL.ToString())
                        .Select(t => t.Target).FirstOrDefault(),
                contactMethodType: Jalvitor.Udb.Models.Alerts.Enums.ContactMethodType.EMAIL.ToString()));

            // The text update is sent only after the e-mail update returns, with the same enable
            // value. Its target is the Target of the first delivery method named SMS, or null when
            // there is none.
            var smsAlertTask = await Task.Run(()
                => _alertsPreferencesApiHandler.UpdateAlert(
                notificationType: notificationType,
                startDate: string.Empty,
                endDate: string.Empty,
                enable: enable,
                target: response.DeliveryMethods.Where(d => d.MethodName == Jalvitor.Udb.Models.Alerts.Enums.ContactMethodType.SMS.ToString())
                        .Select(t => t.Target).FirstOrDefault(),
                contactMethodType: Jalvitor.Udb.Models.Alerts.Enums.ContactMethodType.SMS.ToString()));

            //Regardless of success state, if failure notify and completely rollback action
            // if both email and sms both are identical, perform the same action instead of 
            // requiring user to do this individually.

            if (!emailAlertTask.Success && !smsAlertTask.Success)
            {
                // The error is handled only when both updates fail, so if either succeeds no toast
                // is shown. For example, if e-mail fails and text succeeds, the method goes
                // straight to the copy-back. The message is looked up on the main thread from the
                // e-mail result's status code.
                var errorResponse = _mainThreadService.Get(() => new Jalvitor.Udb.Mobile.Core.Utilities.Validations.Login.LoginErrorCodeManager()
                           .GetMessageForError(emailAlertTask.StatusCode));

                var fetchResponse = new Udb.Mobile.Core.Utilities.Validations.Login.FetchResponse
                {
                    ErrorCode = errorResponse.errorCode,
                    ErrorMessage = errorResponse.errorMessage
                };

                var action = errorResponse.action;

                // This one action clears every switch and shows its own toast. It then returns, so
                // the copy-back below is skipped.
                if (action == Jalvitor.Udb.Mobile.Core.Utilities.Validations.Login.LoginErrorCodeManager.Action._1309_PASSWORDRESPONSE_IV_013)
                {
                    ResetAlertsStatus();

                    _toastService.ShowToastMessage(
                        Jalvitor.Udb.Mobile.Core.Utilities.Validations.Login.LoginErrorCodeManager.Type._1309_PASSWORDRESPONSE_IV_013,
                        null, response.data);

                    return;
                }
                else
                {
                    // show unable to reach service
                    var tokenResult = _mainThreadService.Get(() => new ServiceInfo(
                           type: ServiceType.Internal,
                           errorCode: _resourceManager.ACST_46_Code,
                           errorMessage: _resourceManager.ACST_46_Message));

                    // Any other action shows a service error with retry and cancel. Retry runs
                    // this method again with the same arguments, which sends both updates again.
                    // Cancel clears every switch and stops the loader. This branch does not
                    // return, so the copy-back below still runs.
                    _toastService.ShowToastMessage(tokenResult, retryAction: () =>
                    {
                        ConfigureAlertsNotificationsAsync(notificationType, enable, response);
                    },
                    cancelAction: () =>
                    {
                        ResetAlertsStatus();
                        _loadingService.StopLoading();
                    });
                }
            }

            // creating a continuation that will execute all the things on main thread
            // Main thread call needs to be asynchronous to prevent potential deadlocks and delay on threadpool
            _mainThreadService.BeginAsync(async () =>
            {
                // Read when the callback runs on the main thread, not before the updates, so a
                // payee switch changed in between is the value copied.
                var isSmsAlertToggled = AlertsCollection
                    .FirstOrDefault(f => f.NotificationType == AlertsNotificationTypes.PayeeAlert)
                    .IsSMSAlertsOptionEnabled;

                var isEmailAlertToggled = AlertsCollection
                    .FirstOrDefault(f => f.NotificationType == AlertsNotificationTypes.PayeeAlert)
                    .IsEmailAlertsOptionEnabled;

                // Only these five notification types copy the switches back. After
                // AccountOpenDateChanged, CheckDepositIneligible, IndirectLending or
                // StatementFormatChanged the settings object is left as it was.
                switch (notificationType)
                {
                    case Jalvitor.Udb.Models.Alerts.Enums.NotificationType.PayeeDetailsChanged:
                    case Jalvitor.Udb.Models.Alerts.Enums.NotificationType.EsCreditScoreChanged:
                    case Jalvitor.Udb.Models.Alerts.Enums.NotificationType.EsBeneficiaryChanged:
                    case Jalvitor.Udb.Models.Alerts.Enums.NotificationType.InvestmentAccountOpened:
                    case Jalvitor.Udb.Models.Alerts.Enums.NotificationType.AtmLimit:

                        // The flags for every kind are overwritten from the rows, not only the
                        // flags of the kind that changed, so the settings match the whole screen.
                        response.AlertsPreferencesResponse.data.textMessageAlerts = isSmsAlertToggled;
                        response.AlertsPreferencesResponse.data.emailAlerts = isEmailAlertToggled;
                        // Text-alert eligibility is set to the payee text switch, the same value
                        // as textMessageAlerts.
                        response.AlertsPreferencesResponse.data.isEligibleForTextAlerts = isSmsAlertToggled;

                        // atmLimitsAlert takes the ATM e-mail switch, and the ATM text switch is
                        // not copied. This matches ConfigureSMSAlert, which reads the same flag
                        // for text.
                        response.AlertsPreferencesResponse.data.atmLimitsAlert = payeeAtmEmailAlertEnabledStatus;
                        response.AlertsPreferencesResponse.data.creditScoreChangeSms = csSMSAlertEnabledStatus;

                        response.AlertsPreferencesResponse.data.investmentAccountOpenSms = investmentAccountSMSAlertEnabledStatus;

                        response.AlertsPreferencesResponse.data.aach.beneficiarySms = beneficiarySMSAlertEnabledStatus;

                        response.AlertsPreferencesResponse.data.generalAlert = payeeEmailAlertEnabledStatus;

                        // archiveLoanAlert also follows the payee e-mail switch, as generalAlert
                        // does.
                        response.AlertsPreferencesResponse.data.archiveLoanAlert = payeeEmailAlertEnabledStatus;
                        response.AlertsPreferencesResponse.data.atmLimitsAlert = payeeAtmEmailAlertEnabledStatus;
                        response.AlertsPreferencesResponse.data.creditScoreChange = csEmailAlertEnabledStatus;
                        response.AlertsPreferencesResponse.data.investmentAccountOpenEmail = investmentAccountEmailAlertEnabledStatus;
                        response.AlertsPreferencesResponse.data.aach.beneficiaryEmail = beneficiaryEmailAlertEnabledStatus;

                        response.AlertsPreferencesResponse.data.accountAgingEmail = accountOpenEmailEnabledStatus;

                        response.AlertsPreferencesResponse.data.accountAgingSms = accountOpenSMSEnabledStatus;

                        response.AlertsPreferencesResponse.data.checkDepositIneligibilityEmail = checkDepositIneligibleEmailEnabledStatus;
                        response.AlertsPreferencesResponse.data.checkDepositIneligibilitySms = checkDepositIneligibleSMSEnabledStatus;

                        response.AlertsPreferencesResponse.data.indirectLendingEmail = indirectLendingEmailStatus;
                        response.AlertsPreferencesResponse.data.indirectLendingSms = indirectLendingSMSStatus;

                        response.AlertsPreferencesResponse.data.statementFormatChangeEmail = bankRepositionEmailStatus;
                        response.AlertsPreferencesResponse.data.statementFormatChangeSms = bankRepositionSMSStatus;
                        break;
                }
            });
        }

        /// <summary>
        /// Written on every fetch, so the preferences service always holds the EMAIL method's state
        /// from the latest settings.
        /// </summary>
        private void SaveEmailAlertStatus(bool emailStatus)
        {
            _preferencesService.EmailIsEnabled = emailStatus;
        }

        /// <summary>
        /// Written on every fetch, so the preferences service always holds the SMS method's state
        /// from the latest settings.
        /// </summary>
        private void SaveSMSAlertStatus(bool smsStatus)
        {
            _preferencesService.SMSAlertsStatus = smsStatus;
        }

        /// <summary>
        /// This will reset toggle on/off
        /// </summary>
        private void ResetAlertsStatus()
        {
            // Turns off both switches on every row, on screen only; nothing is sent to the
            // service.
            AlertsCollection.ApplyToAll(f => f.IsSMSAlertsOptionEnabled = false);

            AlertsCollection.ApplyToAll(f => f.IsEmailAlertsOptionEnabled = false);
        }

        /// <summary>
        /// The interface method returns void, so the handler call is awaited here but whoever
        /// applies the query does not wait for it.
        /// </summary>
        public async void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            // Catch and Handle Local Storage Keyword
            await _localStorageKeyHandler.CatchLocalStorageSecureKeyword(query);
        }

        private async void SetAlertStatus()
        {
            var isSmsAlertToggled = AlertsCollection.FirstOrDefault(f => f.NotificationType == AlertsNotificationTypes.PayeeAlert).IsSMSAlertsOptionEnabled;

            var isEmailAlertToggled = AlertsCollection.FirstOrDefault(f => f.NotificationType == AlertsNotificationTypes.PayeeAlert).IsEmailAlertsOptionEnabled;

            var finalResponse = _deliveryMethodResponse;
        }
    }
}
