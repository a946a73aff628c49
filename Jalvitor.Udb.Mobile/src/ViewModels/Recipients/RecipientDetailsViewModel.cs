/*
 * Backs a recipient details screen. It holds a payee and fills bindable properties from it: the
 * nickname, a "city, state" address, the display name, an account-number memo, and the favourite
 * and hide icons. SetData copies _payee into those properties and then sets the memo, the
 * favourite icon and the eye state in turn, so _payee must be assigned before it runs.
 * InitializeCommands binds the edit command and the three refresh commands to Reset and leaves
 * e-bill command setup to EBillSharedViewModel. Navigation query values arrive in
 * ApplyQueryAttributes, which turns four flags into a SetUpEBillModel and passes it to the shared
 * e-bill reload command.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.Core.Utilities.Constants;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Models.Recipients;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.Payees;
using Jalvitor.Udb.Models.Responses;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Essentials;
using Xamarin.Forms;
using NavigationConstants = Jalvitor.Udb.Mobile.Resources.Constants.NavigationConstants;

namespace Jalvitor.Udb.Mobile.ViewModels.Recipients
{
    public sealed partial class RecipientDetailsViewModel : RecipientsBaseViewModel, IQueryAttributable
    {
        #region Fields

        private List<PaymentHistory> _paymentHistory;
        private List<BankAccount> _bankAccounts;
        private string _nickname;
        private string _address;
        private string _recipientName;
        private string _accountNumber;
        private bool _accountNumberEye;
        private ImageSource _favoriteImageSource;
        private ImageSource _eyeImageSource;
        /// <summary>
        /// Source of every value SetData writes. It and its BillingAddress must be non-null when
        /// SetData runs, or the property reads throw NullReferenceException.
        /// </summary>
        private Payee _payee;
        private bool _displayNudgeTile;
        private bool _displayMessagingCard;
        private MessagingCardType _messagingCardType;
        private string _messagingCardTitle;
        private string _messagingCardDescription;
        private ICommand _mainButtonCommand;
        private string _mainButtonText;
        private BaseProductTileViewModel _scheduledPaymentsProductTileVM;
        private BaseProductTileViewModel _paymentHistoryProductTileVM;
        private BaseProductTileViewModel _eBillProductTileVM;
        /// <summary>
        /// When true, ChangeEyeStatusg shows the hide-on icon and clears AccountNumberEye. The
        /// default of false shows the hide-off icon and sets AccountNumberEye to true.
        /// </summary>
        private bool _isAccountHiden;

        /// <summary>
        /// A payee is a favourite when its tags hold this one.
        /// </summary>
        private const string favoriteTag = "Favorite";
        private const int daysForScheduledPayments = 7;
        private const int daysForPaymentHistory = 90;

        private readonly IAlertService _alertService;
        private readonly IErrorService _errorService;
        private readonly IDocumentsApiHelper _documentsApiHelper;
        private readonly IXamarinEssentialsService _xamarinEssentialsService;
        private readonly ILocalStorageKeyHandler _localStorageKeyHandler;
        private readonly IAccountApiHandler _accountApiHandler;
        private readonly ICommandManager _commandManager;
        private readonly IDocumentsHandler _documentsHandler;

        #endregion

        /// <summary>
        /// navigationService and xamarinEssentialsService are passed to the base class, and the
        /// essentials service is also kept here alongside the other injected services.
        /// </summary>
        public RecipientDetailsViewModel(INavigationService navigationService, IXamarinEssentialsService xamarinEssentialsService, IAlertService alertService, IErrorService errorService, IDocumentsApiHelper documentsApiHelper, ILocalStorageKeyHandler localStorageKeyHandler, IAccountApiHandler accountApiHandler, ICommandManager commandManager, IDocumentsHandler documentsHandler)
            : base(navigationService, xamarinEssentialsService)
        {
            _alertService = alertService;
            _errorService = errorService;
            _documentsApiHelper = documentsApiHelper;
            _xamarinEssentialsService = xamarinEssentialsService;
            _localStorageKeyHandler = localStorageKeyHandler;
            _accountApiHandler = accountApiHandler;
            _commandManager = commandManager;
            _documentsHandler = documentsHandler;
        }

        #region Properties

        public string Nickname
        {
            get => _nickname;
            set => SetProperty(ref _nickname, value);
        }

        public string Address
        {
            get => _address;
            set => SetProperty(ref _address, value);
        }

        public string RecipientName
        {
            get => _recipientName;
            set => SetProperty(ref _recipientName, value);
        }

        /// <summary>
        /// Holds the whole memo line built by SetAccountNumberMemo, including the label and colon,
        /// not just the account number its backing field is named after.
        /// </summary>
        public string AccountNumberMemo
        {
            get => _accountNumber;
            set => SetProperty(ref _accountNumber, value);
        }

        /// <summary>
        /// ChangeEyeStatusg sets this to the opposite of _isAccountHiden, so true here means the
        /// account number is meant to be visible.
        /// </summary>
        public bool AccountNumberEye
        {
            get => _accountNumberEye;
            set => SetProperty(ref _accountNumberEye, value);
        }

        public ImageSource FavoriteImageSource
        {
            get => _favoriteImageSource;
            set => SetProperty(ref _favoriteImageSource, value);
        }

        public ImageSource EyeImageSource
        {
            get => _eyeImageSource;
            set => SetProperty(ref _eyeImageSource, value);
        }

        public bool DisplayNudgeTile
        {
            get => _displayNudgeTile;
            set => SetProperty(ref _displayNudgeTile, value);
        }

        public bool DisplayMessagingCard
        {
            get => _displayMessagingCard;
            set => SetProperty(ref _displayMessagingCard, value);
        }

        public MessagingCardType MessagingType
        {
            get => _messagingCardType;
            set => SetProperty(ref _messagingCardType, value);
        }

        public string MessagingCardTitle
        {
            get => _messagingCardTitle;
            set => SetProperty(ref _messagingCardTitle, value);
        }

        public string MessagingCardDescription
        {
            get => _messagingCardDescription;
            set => SetProperty(ref _messagingCardDescription, value);
        }

        public string MainButtonText
        {
            get => _mainButtonText;
            set => SetProperty(ref _mainButtonText, value);
        }

        public BaseProductTileViewModel ScheduledPaymentsProductTileVM
        {
            get => _scheduledPaymentsProductTileVM;
            set => SetProperty(ref _scheduledPaymentsProductTileVM, value);
        }

        public BaseProductTileViewModel PaymentHistoryProductTileVM
        {
            get => _paymentHistoryProductTileVM;
            set => SetProperty(ref _paymentHistoryProductTileVM, value);
        }

        public BaseProductTileViewModel EBillProductTileVM
        {
            get => _eBillProductTileVM;
            set => SetProperty(ref _eBillProductTileVM, value);
        }

        public ICommand MainButtonCommand
        {
            get => _mainButtonCommand;
            set => SetProperty(ref _mainButtonCommand, value);
        }

        public ICommand MakeAPaymentCommand { get; set; }

        public ICommand FavoriteCommand { get; set; }

        public ICommand EyeCommand { get; set; }

        public ICommand ManageRecipientCommand { get; set; }

        public ICommand ManageEbillCommand { get; set; }

        public ICommand OpenPaymentHistoryCommand { get; set; }

        public ICommand OpenScheduledPaymentsCommand { get; set; }

        public ICommand OpenScheduledTransferDetailsCommand { get; set; }

        #endregion

        #region Commands

        /// <summary>
        /// The base setup runs first, and then the edit command and all three refresh commands are
        /// bound to Reset, so each of them reloads through the same method. Only EditCommand passes
        /// true as the second InitializeCommand argument.
        /// </summary>
        public override void InitializeCommands()
        {
            base.InitializeCommands();

            EditCommand = _commandManager.InitializeCommand(Reset, true);
            ScheduledPaymentsRefreshCommand = _commandManager.InitializeCommand(Reset);
            PaymentHistoryRefreshCommand = _commandManager.InitializeCommand(Reset);
            EBillHistoryRefreshCommand = _commandManager.InitializeCommand(Reset);
            EBillSharedViewModel.InitializeCommands();
            InitializePayeeCommands();
        }
        #endregion

        /// <summary>
        /// Each recognised key is matched by exact, case-sensitive string comparison against its
        /// ToQueryParamList form. Unknown keys are ignored, and a flag whose key is absent keeps
        /// its starting value of false. bool.Parse accepts only "true" or "false" in any letter
        /// case, with surrounding whitespace allowed, so any other value throws FormatException.
        /// For example, a query holding only the IsEbillSetup key mapped to "True" yields a model
        /// of (true, false, false, false).
        /// </summary>
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            object isEbillSetup = false, isDeactivated = false, isActivated = false, wasValidated = false;
            foreach (var item in query)
            {
                if(item.Key == ToQueryParamList(NavigationConstants.IsEbillSetup)) isEbillSetup = bool.Parse(item.Value);
                else if(item.Key == ToQueryParamList(NavigationConstants.IsDeactivated)) isDeactivated = bool.Parse(item.Value);
                else if(item.Key == ToQueryParamList(NavigationConstants.WasValidated)) wasValidated = bool.Parse(item.Value);
                else if(item.Key == ToQueryParamList(NavigationConstants.IsActivated)) isActivated = bool.Parse(item.Value);
            }
            // The constructor arguments follow the order isEbillSetup, isDeactivated,
            // wasValidated, isActivated, which differs from the order the keys are checked above.
            // The task returned by ExecuteAsync is not awaited here, so this method returns before
            // the reload finishes.
            EBillSharedViewModel.ReloadSetupEBillCommand.ExecuteAsync(new SetUpEBillModel(
                isEbillSetup != null ? (bool?)bool.Parse(isEbillSetup.ToString()) : null, 
                isDeactivated != null ? (bool?)bool.Parse(isDeactivated.ToString()) : null, 
                wasValidated != null ? (bool?)bool.Parse(wasValidated.ToString()) : null, 
                isActivated != null ? (bool?)bool.Parse(isActivated.ToString()) : null
            ));
        }

        #region Private Methods

        /// <summary>
        /// Clears LoadingRecipientInfo and fills the bound properties from _payee. A billing
        /// address with City "Austin" and StateCode "TX" becomes "Austin, TX". A null City still
        /// gives ", TX", because string.Format writes a null argument as empty.
        /// </summary>
        private void SetData()
        {
            LoadingRecipientInfo = false;
            Nickname = _payee.NickName;
            Address = string.Format("{0}, {1}", _payee.BillingAddress.City, _payee.BillingAddress.StateCode);
            RecipientName = _payee.DisplayName;
            SetAccountNumberMemo();
            SetFavoriteIcon();
            // Runs last so that the eye icon and AccountNumberEye match _isAccountHiden as it
            // stands when the data is loaded.
            ChangeEyeStatusg();
        }

        private void SetFavoriteIcon()
        {
            // Comparing to true treats null tags the same as ones without the tag, so a payee
            // with no tags shows the "off" icon.
            FavoriteImageSource = _payee.UserTags?.Contains(favoriteTag) == true ? ImagesFonts.FavoriteOnImageSource : ImagesFonts.FavoriteOffImageSource;
        }

        private void ChangeEyeStatusg()
        {
            EyeImageSource = _isAccountHiden ? ImagesFonts.HideOnImageSource : ImagesFonts.HideOffImageSource; 
            AccountNumberEye = !_isAccountHiden;  
        }

        /// <summary>
        /// The memo is the localized label from RecipientsResources, then a colon and a space, then
        /// the PaymentAccount as returned by TrimAccountNumber.
        /// </summary>
        private void SetAccountNumberMemo()
        {
            // A null PayeeAccount gives the label followed by ": " and nothing else.
            AccountNumberMemo = RecipientsResources.AccountNumberMemoText + ": " + (_payee.PaymentAccount == null ? "" : Jalvitor.Udb.Mobile.Core.Extensions.GlobalMethods.TrimAccountNumber(_payee.PaymentAccount));
        }

        private void DisplayScheduledPayments(IEnumerable<ScheduledPaymentInfo> scheduledPaymentInfos)
        {
        }

        private void UpdateScheduledPaymentsFooter(bool hasPayments)
        {
        }

        private void DisplayPaymentHistory(IEnumerable<PaymentHistory> paymentHistory)
        {
        }

        private void DisplayEBillHistory(IEnumerable<EBillsHistory> eBillHistory)
        {
        }

        /// <summary>
        /// Shows the nudge tile when at least one bill reports IsEbillDueSoon. FirstOrDefault stops
        /// at the first match, and an empty sequence hides the tile. A null sequence makes
        /// FirstOrDefault throw ArgumentNullException instead of hiding the tile.
        /// </summary>
        private void ValidateEBillDueSoon(IEnumerable<EBillsHistory> eBills)
        {
            var eBill = eBills.FirstOrDefault(e => e.IsEbillDueSoon());
            DisplayNudgeTile = eBill != null;
        }
        #endregion

        /// <summary>
        /// Holds one scheduled payment together with a date and four display strings (icon, name,
        /// description and balance) that together describe a single row.
        /// </summary>
        private sealed class ScheduledPaymentAux
        {
            public DateTime Date { get; set; }

            public string Icon { get; set; }

            public string Name { get; set; }

            public string Description { get; set; }

            public string Balance { get; set; }

            public ScheduledPayment Payment { get; set; }
        }
    }
}
