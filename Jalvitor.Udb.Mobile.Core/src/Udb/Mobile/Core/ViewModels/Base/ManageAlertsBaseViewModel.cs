/*
 * A base view model for the screen that creates, edits or deletes an account alert. It holds the
 * notification channel items (AlertsCollection) and the accounts the alert can belong to
 * (AlertsAccounts). OnAppearing lines each channel item up with the channel flags and the
 * preference statuses, then decides whether Save is allowed. Save goes to the AddAlert or
 * UpdateAlert hooks that subclasses override, delete goes through RemoveUserAccountAlertAsync, and
 * the account is picked on a sheet. ApplyQueryAttributes reads a serialized alert or frequency
 * from the navigation query and selects the matching account or frequency. OnAppearing reads
 * LastPageType, which GetLastPageType sets, so that method runs first for a return from the
 * account sheet to be told apart.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.Design.Serialization;
using System.Linq;
using System.Windows.Input;
using Jalvitor.Integration.Core.DTOs;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Models.Alerts;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.Alerts;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Enums;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Models.DeliveryMethod;
using Jalvitor.Udb.Mobile.Core.Models;
using Newtonsoft.Json;
using Jalvitor.Extensions;
using Jalvitor.Udb.Mobile.Resources;
using Jalvitor.Udb.Mobile.Pages.Sheets;
using Jalvitor.Udb.Mobile.ViewModels.Alerts.ManageAlerts;
using Jalvitor.Elrilia.Mobile.Core.ViewModels.Sheets;
using AlertNotificationType = Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Alerts.AlertsNotificationTypes;
using AlertType = Jalvitor.Udb.Models.Alerts.Enums.UdbAlertType;

namespace Jalvitor.Udb.Mobile.Core.ViewModels.Base
{
    using AppConstants = Jalvitor.Udb.Mobile.Core.Constants.AppConstants;

    public partial class ManageAlertsBaseViewModel : BaseViewModel, IQueryAttributable
    {
        #region Commands

        /// <summary>
        /// Commands are set here and bound from the view; the getters of those no view binds are
        /// private, so other code cannot invoke them directly.
        /// </summary>
        public ICommand SaveCommand { set; get; }
        public ICommand DeleteAlertCommand { set; private get; }
        public ICommand OpenAccountSheetCommand { set; get; }
        public ICommand CloseCommand { set; private get; }
        public ICommand ThresholdCommand { set; get; }

        #endregion

        #region Services

        private readonly IDialogService _dialogService;
        private readonly IToastService _toastService;
        private readonly IResourceManager _resourceManager;
        private readonly INavigationService _navigationService;
        private readonly ILoadingService _loadingService;
        private readonly IPreferencesService _preferencesService;
        private readonly IUdbDeliveryMethodService _deliveryMethodService;
        private readonly IAccountsQueryService _accountsQueryService;

        #endregion

        #region Constructors

        /// <summary>
        /// The accounts list is optional here; it can be assigned later through AlertsAccounts,
        /// which OnAppearing and the account sheet read.
        /// </summary>
        public ManageAlertsBaseViewModel(
            IDialogService dialogService,
            IToastService toastService,
            INavigationService navigationService,
            IResourceManager resourceManager,
            ILoadingService loadingService,
            IPreferencesService preferencesService,
            IUdbDeliveryMethodService deliveryMethodService, 
            IAccountsQueryService accountsQueryService,
            List<AlertsAccountsModel> alertsAccounts = null)
        {
            _navigationService = navigationService;
            _resourceManager = resourceManager;
            _dialogService = dialogService;
            _toastService = toastService;
            _loadingService = loadingService;
            _preferencesService = preferencesService;
            _deliveryMethodService = deliveryMethodService;
            _accountsQueryService = accountsQueryService;
            AlertsAccounts = alertsAccounts;
        }

        #endregion

        #region Public Methods

        public override void Initialize()
        {
            base.Initialize();
            // The alert setup runs only after the base initialization has finished.
            InitializeAlertSetUp();
        }

        public override void OnInitialize(params object[] args)
        {
            base.OnInitialize(args);
        }

        public override void InitializeCommands()
        {
            base.InitializeCommands();

            SaveCommand = new Command(SaveCommandAsync);
            DeleteAlertCommand = new Command(DeleteAlertAction);
            OpenAccountSheetCommand = new Command(OpenAccountSheetAction);
            CloseCommand = new Command(OpenAccountSheetAction);
            // The delivery-preference refresh flag starts false each time the commands are built.
            IsNeedsUpdateEmailDeliveryPref = false;
            // The threshold command gets the entry's raw text; parsing happens in
            // ThresholdCommandAsync.
            ThresholdCommand = new Command<string>(ThresholdCommandAsync);
        }

        public override void OnAppearing()
        {
            // Coming back from the account sheet skips the whole resync, so the channel toggles
            // the user had set are kept and only the selected account is refreshed below.
            if (LastPageType != typeof(AlertsSelectAccountSheet))
            {
                // Each channel item's enabled state and hint label follow the channel's flag: SMS
                // items follow IsSMSEnabled, email items IsEmailEnabled and push items
                // IsPushEnabled.
                AlertsCollection.Where(f => f.NotificationType == AlertNotificationType.Sms).ForEach(f => f.IsEnabled = IsSMSEnabled);
                AlertsCollection.Where(f => f.NotificationType == AlertNotificationType.Email).ForEach(f => f.IsEnabled = IsEmailEnabled);
                AlertsCollection.Where(f => f.NotificationType == AlertNotificationType.Push).ForEach(f => f.IsEnabled = IsPushEnabled);
                AlertsCollection.Where(f => f.NotificationType == AlertNotificationType.Sms).ForEach(f => f.IsHintLabelShow = IsSMSEnabled);
                AlertsCollection.Where(f => f.NotificationType == AlertNotificationType.Email).ForEach(f => f.IsHintLabelShow = IsEmailEnabled);
                AlertsCollection.Where(f => f.NotificationType == AlertNotificationType.Push).ForEach(f => f.IsHintLabelShow = IsPushEnabled);
                // For each channel that is off, the first item of that channel goes through the
                // same handler a toggle would use, so tabular view and the Save title are updated
                // as if the user had switched it.
                if (!IsPushEnabled)
                {
                    NotificationToggledAction(AlertsCollection.FirstOrDefault(m => m.NotificationType == AlertNotificationType.Push));
                }
                if (!IsEmailEnabled)
                {
                    EmailSMSEnabled(AlertsCollection.FirstOrDefault(m => m.NotificationType == AlertNotificationType.Email), SaveEnable);
                }
                if (!IsSMSEnabled)
                {
                    EmailSMSEnabled(AlertsCollection.FirstOrDefault(m => m.NotificationType == AlertNotificationType.Sms), SaveEnable);
                }
                // Only items still enabled are checked here. An enabled email or SMS item stays
                // on, with its hint and tabular view, only while the matching preference status is
                // true; otherwise all three flags are cleared.
                foreach (var item in AlertsCollection.Where(f => f.IsEnabled == true))
                {
                    if (item.NotificationType == AlertNotificationType.Email)
                    {
                        if (EmailPreferenceStatus)
                        {
                            item.IsEnabled = true;
                            item.IsHintLabelShow = true;
                            item.IsTabularView = true;
                        }
                        else
                        {
                            item.IsEnabled = false;
                            item.IsHintLabelShow = false;
                            item.IsTabularView = false;
                        }
                    }
                    else if (item.NotificationType == AlertNotificationType.Sms)
                    {
                        if (SmsPreferenceStatus)
                        {
                            item.IsEnabled = true;
                            item.IsHintLabelShow = true;
                            item.IsTabularView = true;
                        }
                        else
                        {
                            item.IsEnabled = false;
                            item.IsHintLabelShow = false;
                            item.IsTabularView = false;
                        }
                    }
                }

                // Save is allowed once at least one channel item is still enabled; with none
                // enabled it is disabled.
                if (AlertsCollection.FirstOrDefault(f => f.IsEnabled) == null)
                {
                    SaveEnable = false;
                }
                else
                {
                    SaveEnable = true;
                }
            }

            // This runs on every appearance: the selected account is the first entry marked
            // IsSelected, or null when none is marked.
            SelectedAccount = AlertsAccounts.FirstOrDefault(f => f.IsSelected)?.Account;
        }

        public sealed override void OnDisappearing()
        {
            // The cross-button click count starts again at zero each time the page goes away.
            CrossbuttonClickCounter = 0;
        }

        private async void UpdateEmailDeliveryPref()
        {
            DeliveryMethodSettings _emailpref = new DeliveryMethodSettings();
            DeliveryMethodSettings _smspref = new DeliveryMethodSettings();
            DeliveryMethodSettings _pushnotificationpref = new DeliveryMethodSettings();

            _emailpref = await _deliveryMethodService.GetDeliveryMethod(Jalvitor.Udb.Models.DeliveryMethod.Enums.DeliveryMethod.Email);
            _smspref = await _deliveryMethodService.GetDeliveryMethod(Jalvitor.Udb.Models.DeliveryMethod.Enums.DeliveryMethod.SMS);
            _pushnotificationpref = await _deliveryMethodService.GetDeliveryMethod(Jalvitor.Udb.Models.DeliveryMethod.Enums.DeliveryMethod.Push);

            if (_pushnotificationpref != null)
            {
                IsPushEnabled = _pushnotificationpref.Enabled;
            }
            if (_emailpref != null)
            {
                IsEmailEnabled = _emailpref.Enabled;
            }
            if (_smspref != null)
            {
                IsSMSEnabled = _smspref.Enabled;
            }
            IsNeedsUpdateEmailDeliveryPref = true;
        }

        /// <summary>
        /// Handles a channel item toggle. Any channel but SMS becomes the only item in tabular
        /// view.
        /// </summary>
        public void NotificationToggledAction(AlertsNotificationTypesModel alert)
        {
            if (alert.NotificationType != AlertNotificationType.Sms)
            {
                AlertsCollection.ToList().ForEach(m => m.IsTabularView = false);
                alert.IsTabularView = true;
            }
            // Save first takes the opposite of the item's IsEnabled. It is then forced on if any
            // enabled item has a title other than the SMS text. For example, toggling push with
            // IsEnabled true while email is on gives false, then true.
            SaveEnable = !alert.IsEnabled;
            if (AlertsCollection.Where(f => f.IsEnabled == true && f.ActionTitle != AppResources.AlertSMS).FirstOrDefault() != null)
                SaveEnable = true;
        }

        /// <summary>
        /// The condition holds exactly when CurrentAlert is set, whatever DeleteEnable is. So the
        /// button is retitled only for an existing alert, and only when the given Save state is
        /// true.
        /// </summary>
        public void EmailSMSEnabled(AlertsNotificationTypesModel alert, bool saveButtonState)
        {
            if(saveButtonState== true)
            {
                if(DeleteEnable==false && CurrentAlert != null || CurrentAlert != null)
                    SaveButtonTitle = AppResources.TextUpdateAlert.Replace("s", "");
            }
        }
        private void EnableDisableSMSToggle(bool status)
        {
            var SMSToggle = AlertsCollection.FirstOrDefault(m => m.NotificationType == AlertNotificationType.Sms);
            SMSToggle.IsEnabled = status;
            if (status)
                OnAccountSelectionEnableSave();
            else
                EmailSMSEnabled(SMSToggle, SaveEnable);
        }

        #endregion

        #region Virtual Methods

        /// <summary>
        /// Called by the save command when no alert is being edited; does nothing unless a subclass
        /// overrides it.
        /// </summary>
        public virtual void AddAlert()
        {
        }

        /// <summary>
        /// Called by the save command for an existing alert and by the CurrentAlert setter; does
        /// nothing unless a subclass overrides it.
        /// </summary>
        public virtual void UpdateAlert()
        {
        }

        /// <summary>
        /// Called after each threshold entry, once the text has been parsed into the threshold
        /// value.
        /// </summary>
        public virtual void ThresholdTextChanged(string newValue)
        {
        }

        /// <summary>
        /// Save is allowed when SMS is on and its item is enabled, or when email is on and its item
        /// is enabled, or when the first item that is neither SMS nor email is enabled. For
        /// example, with SMS on but its item off, email off and push enabled, Save is true.
        /// </summary>
        public virtual void OnAccountSelectionEnableSave()
        {
            SaveEnable = (IsSMSEnabled && AlertsCollection.FirstOrDefault(m => m.NotificationType == AlertNotificationType.Sms).IsEnabled) || 
                          (IsEmailEnabled && AlertsCollection.FirstOrDefault(m=> m.NotificationType == AlertNotificationType.Email).IsEnabled) || 
                          AlertsCollection.FirstOrDefault(m => m.NotificationType != AlertNotificationType.Sms && m.NotificationType != AlertNotificationType.Email).IsEnabled ;

            // An enabled Save for an existing alert switches the button to the update title.
            if ((SaveEnable == true ) && CurrentAlert!=null)
            {
                SaveButtonTitle = AppResources.TextUpdateAlert.Replace("s", "");
            }
        }

        public virtual void NavigateToSMSActivationViewModel(bool saveButtonState)
        {
            _navigationService.PushAsync(typeof(SMSActivationViewModel));
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// The threshold is marked as changed even when parsing fails. Invariant culture with
        /// NumberStyles.Number reads "1,250.50" as 1250.50. Text that cannot be parsed leaves the
        /// value at 0, as decimal.TryParse does.
        /// </summary>
        private void ThresholdCommandAsync(string newValue)
        {
            _thresholdChanged = true;
            decimal.TryParse(newValue, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out _alertThresholdValue);
            ThresholdTextChanged(newValue);
        }

        /// <summary>
        /// Chooses the path from CurrentAlert: an alert being edited goes to UpdateAlert, otherwise
        /// a new one goes to AddAlert.
        /// </summary>
        private void SaveCommandAsync()
        {
            ErrorMessage = "";

            if (!IsValidThreshold)
            {
                _toastService.ShowToast(ErrorMessage);
                return;
            }
            if (CurrentAlert != null )
            {
                UpdateAlert();
            }
            else
            {
                AddAlert();
            }
        }

        /// <summary>
        /// The loading indicator is hidden before removal starts. The lambda is passed as an
        /// Action, so CloseActivityAsync returns without waiting for it, and DeleteResult runs when
        /// the removal call completes.
        /// </summary>
        private async void DeleteAlertAction()
        {
            await CloseActivityAsync(true, async () =>
            {
                DeleteResult(await RemoveUserAccountAlertAsync(), true);
            });
        }

        /// <summary>
        /// A JSend status of "success" closes the page and shows the delete toast. Any other status
        /// shows the server's message as a toast and leaves the page open.
        /// </summary>
        private async void DeleteResult(JSendReply<string> response, bool IsSaveEnable)
        {
            if (response.status == "success")
            {
                await _navigationService.PopAsync();
                await _toastService.ShowToast(_resourceManager.DeleteAlert);

                // The sender is cast to BaseViewModel, so only subscribers registered for that
                // sender type receive AlertDeleted.
                MessagingCenter.Send((BaseViewModel)this, AppConstants.AlertDeleted);
            }
            else
            {
                ShowErrorAndHideLoading(response.message, IsSaveEnable);
            }
        }

        /// <summary>
        /// Closes the loading indicator when asked, then runs the action.
        /// </summary>
        private async System.Threading.Tasks.Task CloseActivityAsync(bool closeLoading, Action action)
        {
            if (closeLoading)
            {
                await _loadingService.HideLoading();
            }
            // The action runs only after the hide has completed, when closeLoading is true.
            action();
        }

        private async void ShowErrorAndHideLoading(string message, bool IsSaveEnable)
        {
            await _toastService.ShowToast(message);
        }

        private async void OpenAccountSheetAction()
        {
            // Each open of the account sheet adds one to the click count.
            ClickAccountCounter = ClickAccountCounter + 1;

            var accounts = new List<BankAccount>();

            // Each account's ProductCodeGroup is overwritten with its AccountTypeGroup before the
            // account goes to the sheet. This changes the same account objects that AlertsAccounts
            // holds.
            foreach (AlertsAccountsModel account in AlertsAccounts)
            {
                account.Account.ProductCodeGroup = account.AccountTypeGroup;
                accounts.Add(account.Account);
            }

            var param = new SelectAccountSheetParams
            {
                Accounts = accounts,
                Account = SelectedAccount,
            };

            await _navigationService.OpenSheetAsync(typeof(AlertsSelectAccountSheetViewModel),
                new Dictionary<string, object>
                {
                    {
                        nameof(SelectAccountSheetParams),
                        param
                    },
                    // The sheet shows over the page, which does not appear again as it closes: the
                    // account it hands back is marked and shown as it closes.
                    {
                        nameof(BaseSheetViewModel.OnSheetClosedCommand),
                        new Command(() =>
                        {
                            // The entries are compared with == against the account left in
                            // param.Account. Only the matching entry stays selected, and
                            // SelectedAccount is read back from that mark.
                            AlertsAccounts.ForEach(f => f.IsSelected = f.Account == param.Account);
                            SelectedAccount = AlertsAccounts.FirstOrDefault(f => f.IsSelected)?.Account;
                        })
                    }
                });
        }

        #endregion

        #region Properties

        private ObservableCollection<AlertsNotificationTypesModel> _alertsCollection;
        public ObservableCollection<AlertsNotificationTypesModel> AlertsCollection
        {
            get => _alertsCollection;
            set => SetProperty(ref _alertsCollection, value);
        }

        private List<AlertsAccountsModel> _alertsAccounts;
        public List<AlertsAccountsModel> AlertsAccounts
        {
            get => _alertsAccounts;
            set => SetProperty(ref _alertsAccounts, value);
        }

        private BankAccount _selectedAccount;
        public BankAccount SelectedAccount
        {
            get => _selectedAccount;
            set => SetProperty(ref _selectedAccount, value);
        }

        private AlertInfo _currentAlert;
        public AlertInfo CurrentAlert
        {
            get => _currentAlert;
            set
            {
                // Replacing a LargeCredit alert with one of a different type stores the new alert
                // first and then runs UpdateAlert, so the hook sees the new alert. Other changes
                // only go through SetProperty.
                if (_currentAlert != null)
                {
                    if (_currentAlert.UdbAlertType == AlertType.LargeCredit)
                    {
                        if (_currentAlert.UdbAlertType != value.UdbAlertType)
                        {
                            _currentAlert = value;
                            UpdateAlert();
                        }
                    }
                }

                SetProperty(ref _currentAlert, value);
            }
        }

        private string _oldThresholdValue;

        public string OldThresholdValue
        {
            get => _oldThresholdValue;
            set => SetProperty(ref _oldThresholdValue, value);
        }

        private string _saveButtonTitle;
        public string PageTitle
        {
            get => _pageTitle;
            set => SetProperty(ref _pageTitle, value);
        }

        public string SaveButtonTitle
        {
            get => _saveButtonTitle;
            set => SetProperty(ref _saveButtonTitle, value);
        }

        private string _pageTitle;

        private bool _isDeleteAlertVisible;

        private Thickness _createSaveAlertMargin;

        public bool IsDeleteAlertVisible
        {
            get => _isDeleteAlertVisible;
            set => SetProperty(ref _isDeleteAlertVisible, value);
        }

        public Thickness CreateSaveAlertMargin
        {
            get => _createSaveAlertMargin;
            set => SetProperty(ref _createSaveAlertMargin, value);
        }

        private bool _saveEnable;
        public bool SaveEnable
        {
            get => _saveEnable;
            set => SetProperty(ref _saveEnable, value);
        }

        private bool _deleteEnable;
        public bool DeleteEnable
        {
            get { return _deleteEnable; }
            set
            {
                SetProperty(ref _deleteEnable, value);
            }
        }

        private string _deleteAlertButtonText;
        public string DeleteAlertButtonText
        {
            get => _deleteAlertButtonText;
            set => SetProperty(ref _deleteAlertButtonText, value);
        }

        public string SuccessStatus => "kSuccessStatus";
        /// <summary>
        /// Per-channel on/off flags. OnAppearing and OnAccountSelectionEnableSave read them to gate
        /// each channel's items.
        /// </summary>
        public bool IsPushEnabled { get; private set; }
        public bool IsEmailEnabled { get; private set; }
        public bool IsSMSEnabled { get; private set; }
        #endregion

        #region Valid Value Property

        private bool _isValidThreshold;

        public bool IsValidThreshold
        {
            get => _isValidThreshold;
            set => SetProperty(ref _isValidThreshold, value);
        }

        private string _errorMessage;
        public string ErrorMessage
        {
            get => _errorMessage;
            set => SetProperty(ref _errorMessage, value);
        }

        #endregion

        /// <summary>
        /// When true, the email or SMS item that OnAppearing found enabled stays shown; when false
        /// it is switched off.
        /// </summary>
        public bool EmailPreferenceStatus { get; private set; }

        public bool SmsPreferenceStatus { get; private set; }

        #region BSPage related properties

        /// <summary>
        /// The frequency picked on the balance-simplified sheet, which ApplyQueryAttributes sets
        /// from the query.
        /// </summary>
        AlertsFrequencyDataModel _bSFrequency;
        public AlertsFrequencyDataModel BSFrequency
        {
            get => _bSFrequency;
            set => SetProperty(ref _bSFrequency, value);
        }

        bool _isNeedsUpdateEmailDeliveryPref;
        public bool IsNeedsUpdateEmailDeliveryPref
        {
            get => _isNeedsUpdateEmailDeliveryPref;
            set => SetProperty(ref _isNeedsUpdateEmailDeliveryPref, value);
        }

        /// <summary>
        /// The type of the page shown before this one, as GetLastPageType finds it; null when the
        /// stack holds no "LastPage" entry.
        /// </summary>
        Type _lastPageType;
        public Type LastPageType
        {
            get => _lastPageType;
            set => SetProperty(ref _lastPageType, value);
        }

        int _clickAccountCounter;
        public int ClickAccountCounter
        {
            get => _clickAccountCounter;
            set => SetProperty(ref _clickAccountCounter, value);
        }

        int _crossbuttonClickCounter;
        public int CrossbuttonClickCounter
        {
            get => _crossbuttonClickCounter;
            set => SetProperty(ref _crossbuttonClickCounter, value);
        }

        /// <summary>
        /// If the first "LastPage" entry's page is bound to this view model, the type of the second
        /// entry is used. Otherwise the first entry's type is used. For example, a stack of [this
        /// page, AlertsSelectAccountSheet] gives AlertsSelectAccountSheet, and a stack with only
        /// this page gives null.
        /// </summary>
        public void GetLastPageType()
        {
            LastPageType = null;
            if (_navigationService.NavigationStack.ContainsKey("LastPage"))
            {
                if ((_navigationService.NavigationStack["LastPage"].FirstOrDefault() as Page).BindingContext == this)
                {
                    if (_navigationService.NavigationStack["LastPage"].Count() > 1)
                    {
                        LastPageType = (_navigationService.NavigationStack["LastPage"].ToArray()[1]).GetType();
                    }
                }
                else
                {
                    LastPageType = (_navigationService.NavigationStack["LastPage"].FirstOrDefault()).GetType();
                }
            }
        }

        #endregion

        #region Alert trigger messages

        public string AddSuccessNavigation => AppResources.TextAlertCreated;

        public string UpdateSuccessNavigation => AppResources.TextAlertUpdated;

        public string DeleteSuccessNavigation => AppResources.DeleteAlert;


        #endregion

        /// <summary>
        /// Shell calls this with the navigation query; the alert and frequency keys are each
        /// handled when present. A null query instead checks the customer's accounts and may hide
        /// deleting.
        /// </summary>
        public async void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            if (query != null)
            {
                if (query.ContainsKey(nameof(AlertInfo)))
                {
                    var alertinfo = query[nameof(AlertInfo)];

                    if (JsonConvert.DeserializeObject<AlertInfo>(alertinfo) is AlertInfo alert)
                    {
                        // An alert with no account sub-detail selects no account and also skips
                        // the frequency key below.
                        if (alert.AccountSubDetail == null)
                        {
                            return;
                        }
                        // A SubDetailNumber longer than one character chooses AccountDetailNumber,
                        // otherwise RelatedCusipOrCheckNumber. For example, "02" gives the detail
                        // number and "2" gives the related number.
                        var accountNumber = alert?.AccountSubDetail.SubDetailNumber.Length > 1 ? alert?.AccountSubDetail.AccountDetailNumber : alert.AccountSubDetail.RelatedCusipOrCheckNumber;

                        var accounts = await _accountsQueryService.GetAccountAsync();

                        if (accounts != null && (accounts.CheckingAccounts.Any() || accounts.SavingAccounts.Any()))
                        {
                            // Only checking and savings accounts are searched, matched by exact
                            // AccountNumber. With no match, the current selection stays.
                            var account = (accounts.CheckingAccounts.Cast<BankAccount>().Concat(accounts.SavingAccounts.Cast<BankAccount>())).FirstOrDefault(m => m.AccountNumber.Equals(accountNumber));
                            if (account != null)
                            {
                                SelectedAccount = account;
                            }
                        }
                    }
                }

                if (query.ContainsKey(nameof(AlertsNotificationTypesModel)))
                {
                    var formBSPage = query[nameof(AlertsNotificationTypesModel)];
                    if (JsonConvert.DeserializeObject<AlertsNotificationTypesModel>(formBSPage) is AlertsNotificationTypesModel freq)
                    {
                        // The balance-simplified item's frequency is chosen by the delivery
                        // process type of the one passed in. Save then needs a chosen day slot.
                        BSFrequency = AlertsCollection.First(m => m.NotificationType == AlertNotificationType.BalanceSimplified).Frequencies.FirstOrDefault(m => m.DeliveryMethod.DeliveryProcessType == freq.DeliveryMethod.DeliveryProcessType);
                        SaveEnable = BSFrequency.SelectedDaySlot != null;
                    }
                }
            }
            else
            {
                // Deleting is hidden and disabled when the accounts cannot be loaded, the checking
                // list is null, no savings account exists, or the credit card list is null.
                var accounts = await _accountsQueryService.GetAccountAsync();
                if (accounts == null || accounts.CheckingAccounts == null ||
                    accounts.SavingAccounts.Count < 1||accounts.CreditCardAccounts==null)
                {
                    DeleteEnable = false;
                    IsDeleteAlertVisible = false;
                }
            }
        }
    }
}
