using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using System.Collections.ObjectModel;
using Xamarin.CommunityToolkit.UI.Views.Options;
using Xamarin.Forms;
using HtmlAgilityPack;
using Jalvitor.Udb.Models.Accounts;

namespace Jalvitor.Udb.Mobile.ViewModels.MicroDeposit
{
    /// <summary>
    /// View model for entering an outside account's routing number, account number, account type
    /// and nickname.
    /// </summary>
    public sealed class MicroDepositAddAccountViewModel : BaseViewModel
    {
        readonly INavigationService _navigationService;
        readonly IDialogService _dialogService;
        readonly IPaymentApiHandler _paymentApiHandler;
        readonly ILoadingService _loadingService;

        /// <summary>
        /// The account type choices are kept in an ObservableCollection so the picker is told when
        /// items are added or removed.
        /// </summary>
        private ObservableCollection<ItemPicker<object>> _AccountsTypeList;
        public ICommand NavigationCommand { get; set; }
        public ICommand SubmitCommand { get; set; }

        public ICommand RoutingNumberValidationCommand { get; set; }
        public ICommand AccountNumberValidationCommand { get; set; }
        private ItemPicker<object> _SelectedAccountType;

		private bool FromAddAccountFlag;

		/// <summary>
		/// The routing and account validity flags are kept apart from SubmitEnabled, so each
		/// input's check can change on its own before the submit state is decided.
		/// </summary>
		public bool IsRoutingValid
        {
            set
            {
                
            }
        }

        public bool IsAccountValid
        {
            set
            {
                
            }
        }

        /// <summary>
        /// Backing fields for the validity flags. A bool field starts as false, so both inputs
        /// count as not valid until they are checked.
        /// </summary>
        private bool _IsRoutingValid;
        private bool _IsAccountValid;


        public bool SubmitEnabled
        {
            get => _submitEnabled;
            set
            {
                _submitEnabled = value;
            }
        }

        /// <summary>
        /// Also false until it is set, so submitting starts out turned off.
        /// </summary>
        private bool _submitEnabled;

       
        public ObservableCollection<ItemPicker<object>> AccountsTypeList
        {
            get => _AccountsTypeList;
            set
            {
                _AccountsTypeList = value;
            }
        }


        public string SelectedType
        {
            get => _SelectedType;
            set
            {
                _SelectedType = value;
            }
        }

        public string RoutingNumber
        {
            get => _RoutingNumber;
            set
            {
                _RoutingNumber = value;
            }
        }

        public string AccountNumber
        {
            get => _AccountNumber;
            set
            {
                _AccountNumber = value;
            }
        }

        public string AccountNickname
        {
            get => _AccountNickname;
            set
            {
                _AccountNickname = value;
            }
        }


        private string _SelectedType;
        private string _RoutingNumber;
        private string _AccountNumber;
        private string _AccountNickname;
        
        public ItemPicker<object> SelectedAccountType
        {
            get => _SelectedAccountType;
            set
            {
                _SelectedAccountType = value;
            }
        }

        /// <summary>
        /// The payment API handler and the loading service are held for the life of the instance,
        /// next to navigation and dialogs.
        /// </summary>
        public MicroDepositAddAccountViewModel(
            INavigationService navigationService,
            IDialogService dialogService,
            IPaymentApiHandler paymentApiHandler,
            ILoadingService loadingService
            )
        {
            _navigationService = navigationService;
            _dialogService = dialogService;
            _paymentApiHandler = paymentApiHandler;
            _loadingService = loadingService;
        }


        public override void InitializeCommands()
        {
        }

        public override void Initialize()
        {
        }

        private void RoutingNumberfocusedAction()
        {
        }
        
        private void AccountNumberfocusedAction()
        {
        }
        
        private void LoadAccountTypes()
        {
        }
    }
}
