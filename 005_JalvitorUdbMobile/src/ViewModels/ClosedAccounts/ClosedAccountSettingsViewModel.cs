using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Interfaces.ViewModels;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Models.General;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.JalvitorClearing;
using Jalvitor.Udb.Models.Extensions;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels.ClosedAccounts
{
    /// <summary>
    /// View model for the settings page of one closed account: its details, a second section,
    /// nickname, beneficiaries, statements and documents, and policies. Its arguments arrive as
    /// ClosedAccountsParameters or as Shell query attributes.
    /// </summary>
    public sealed class ClosedAccountSettingsViewModel : BaseViewModel, IViewModelExtended<ClosedAccountsParameters>, IQueryAttributable
    {
        #region Fields

        private ClosedAccountsParameters _closedAccountsParameters;
        /// <summary>
        /// Each AddEditListType field tags one preferences block so the page can tell which block a
        /// tap came from. Initialize assigns them.
        /// </summary>
        private AddEditListType _accountNicknameType;
        private AddEditListType _beneficiariesType;
        private AddEditListType _statementsAndDocumentsType;
        private AddEditListType _accountPoliciesAndTermsType;
        private CultureInfo culture;
        private string _secondSectionName;
        private bool _showBeneficieries;
        private bool _showAccountPolicies;
        private bool _canEditNickname;
        private bool _isInvestmentAccount;
        /// <summary>
        /// Detail rows go in a separate collection from the second-section rows, so each list can
        /// be rebuilt on its own.
        /// </summary>
        private ObservableCollection<FullScreenListItem> _accountDetailsItems;
        private ObservableCollection<FullScreenListItem> _secondSectionItems;
        private ObservableCollection<BodyItemModel> _accountNicknameBody;
        private ObservableCollection<BodyItemModel> _beneficiariesBody;
        private ObservableCollection<BodyItemModel> _statementsAndDocumentsBody;
        private ObservableCollection<BodyItemModel> _accountPoliciesAndTermsBody;
        private readonly INavigationService _navigationService;
        private readonly IResourceManager _resourceManager;
        private readonly IToastService _toastService;
        private readonly ILayoutManagerDetails _layoutManagerDetails;
        private readonly IAccountApiHandler _accountApiHandler;
        private ICommand _openEditNickNameCommand;
        private ICommand _openDocumentsCommand;
        private ICommand _openPoliciesCommand;

        #endregion

        #region Properties

        public bool IsInvesmentAccount { set => _isInvestmentAccount = value; }
        public ClosedAccountsParameters ClosedAccountsParameters { get => _closedAccountsParameters; set => _closedAccountsParameters = value; }
        public AddEditListType AccountNicknameType { set => _accountNicknameType = value; }
        public AddEditListType BeneficiariesType { set => _beneficiariesType = value; }
        public AddEditListType StatementsAndDocumentsType { set => _statementsAndDocumentsType = value; }
        public AddEditListType AccountPoliciesAndTermsType { set => _accountPoliciesAndTermsType = value; }
        public string SecondSectionName { get => _secondSectionName; set => _secondSectionName = value; }
        public bool ShowBeneficieries { set => _showBeneficieries = value; }
        public bool ShowAccountPolicies { set => _showAccountPolicies = value; }
        public bool CanEditNickname { set => _canEditNickname = value; }
        public ObservableCollection<FullScreenListItem> AccountDetailsItems { get => _accountDetailsItems; set => _accountDetailsItems = value; }
        public ObservableCollection<FullScreenListItem> SecondSectionItems { get => _secondSectionItems; set => _secondSectionItems = value; }
        public ObservableCollection<BodyItemModel> AccountNicknameBody { get => _accountNicknameBody; set => _accountNicknameBody = value; }
        public ObservableCollection<BodyItemModel> BeneficiariesBody { get => _beneficiariesBody; set => _beneficiariesBody = value; }
        public ObservableCollection<BodyItemModel> StatementsAndDocumentsBody { get => _statementsAndDocumentsBody; set => _statementsAndDocumentsBody = value; }
        public ObservableCollection<BodyItemModel> AccountPoliciesAndTermsBody { get => _accountPoliciesAndTermsBody; set => _accountPoliciesAndTermsBody = value; }
        public ICommand OpenEditNickNameCommand { get => _openEditNickNameCommand; set => _openEditNickNameCommand = value; }
        public ICommand OpenDocumentsCommand { get => _openDocumentsCommand; set => _openDocumentsCommand = value; }
        public ICommand OpenPoliciesCommand { get => _openPoliciesCommand; set => _openPoliciesCommand = value; }

        #endregion

        #region Constructor

        public ClosedAccountSettingsViewModel(INightlyMaintenanceService nightlyMaintenanceService,
                                              INavigationService navigationService,
                                              IResourceManager resourceManager,
                                              IToastService toastService,
                                              ILayoutManagerDetails layoutManagerDetails,
                                              IAccountApiHandler accountApiHandler) : base(nightlyMaintenanceService)
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// This method does not read param. It only fixes which AddEditListType tags the four
        /// preference blocks. Each tag is distinct, so a tap can be matched to exactly one block.
        /// </summary>
        public void Initialize(ClosedAccountsParameters param)
        {
            _accountNicknameType = AddEditListType.AccountNickname;
            _beneficiariesType = AddEditListType.AccountBeneficiaries;
            _statementsAndDocumentsType = AddEditListType.AccountStatementsAndDocuments;
            _accountPoliciesAndTermsType = AddEditListType.AccountPolicies;
        }

        public async void ApplyQueryAttributes(IDictionary<string, string> query)
        {
        }

        private void LoadInformation()
        {
        }

        private void UpdateInformation()
        {
        }

        /// <summary>
        /// The LoadAccountDetailsItems, LoadSecondSectionItems and LoadPreferencesItems overloads
        /// are chosen by argument type at compile time. The bank, borrow and self-directed trading
        /// accounts each get their own version.
        /// </summary>
        private void LoadAccountDetailsItems(BankAccount bankAccount, UdbAccountDetails udbAccountDetails)
        {
        }

        private void LoadSecondSectionItems(UdbAccountDetails udbAccountDetails)
        {
        }

        private void LoadPreferencesItems(BankAccount bankAccount, UdbAccountDetails udbAccountDetails)
        {
        }

        private void LoadAccountDetailsItems(BorrowAccount borrowAccount, UdbAccountDetails accountDetails)
        {
        }

        private void LoadSecondSectionItems(BorrowAccount borrowAccount, UdbAccountDetails accountDetails)
        {
        }

        private void LoadPreferencesItems(BorrowAccount borrowAccount, UdbAccountDetails borrowAccountDetails)
        {
        }

        private void LoadAccountDetailsItems(SelfDirectedTradingAccount selfDirectedTradingAccount)
        {
        }

        /// <summary>
        /// This overload takes the base InvestmentAccount type, so any investment account type can
        /// supply the second section.
        /// </summary>
        private void LoadSecondSectionItems(InvestmentAccount investmentAccount)
        {
        }

        private void LoadPreferencesItems(SelfDirectedTradingAccount investmentAccount)
        {
        }

        private void LoadDocumentsItems()
        {
        }

        #endregion

    }
}
