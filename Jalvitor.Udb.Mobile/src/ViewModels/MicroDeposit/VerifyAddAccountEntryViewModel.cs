/*
 * A view model that takes query parameters through IQueryAttributable and holds account details as
 * plain strings. These are the account and routing numbers, a last-four-digit value, an external
 * bank name, and the texts for two actions. Every property setter writes its backing field
 * directly, without SetProperty. The navigation and dialog services arrive through the constructor
 * and sit in readonly fields, and the two commands are public settable properties for a caller to
 * assign.
 */
using System.Collections.Generic;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Xamarin.Forms;
using Jalvitor.Udb.Models.Accounts;
using Xamarin.CommunityToolkit.UI.Views.Options;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using System.Collections.Generic;

namespace Jalvitor.Udb.Mobile.ViewModels.MicroDeposit
{
    public sealed class VerifyAddAccountEntryViewModel : BaseViewModel, IQueryAttributable
    {
        readonly INavigationService _navigationService;
        readonly IDialogService _dialogService;

        private string _ContinueTransferText;
        public string ContinueTransferText
        {
            get => _ContinueTransferText;
            set
            {
                _ContinueTransferText = value;
            }
        }

        /// <summary>
        /// This string is kept apart from AccountNumber, and nothing here derives one from the
        /// other, so each must be set on its own.
        /// </summary>
        private string _AccountLastFourDigit;
        public string AccountLastFourDigit
        {
            get => _AccountLastFourDigit;
            set
            {
                _AccountLastFourDigit = value;
            }
        }

        public ICommand ContinueTransferCommand { get; set; }
        public ICommand BackToVerticalCommand { get; set; }

        private string _VerticalValue;
        public string VerticalValue
        {
            get => _VerticalValue;
            set
            {
                _VerticalValue = value;
            }
        }

        private string _BackToVerticalText;
        public string BackToVerticalText
        {
            get => _BackToVerticalText;
            set
            {
                _BackToVerticalText = value;
            }
        }

        /// <summary>
        /// The full account number is held as a string, so leading zeros are kept.
        /// </summary>
        private string _AccountNumber;
        public string AccountNumber
        {
            get => _AccountNumber;
            set
            {
                _AccountNumber = value;
            }
        }

        private string _RoutingNumber;
        public string RoutingNumber
        {
            get => _RoutingNumber;
            set
            {
                _RoutingNumber = value;
            }
        }

        private string _ExternalBankName;
        public string ExternalBankName
        {
            get => _ExternalBankName;
            set
            {
                _ExternalBankName = value;
            }
        }


        public VerifyAddAccountEntryViewModel(
            INavigationService navigationService,
            IDialogService dialogService)
        {
            _navigationService = navigationService;
            _dialogService = dialogService;

        }
        
        public override void Initialize()
        {
        }

        public override void InitializeCommands()
        {
        }

        /// <summary>
        /// Receives Shell's query parameters as string pairs when this page is navigated to.
        /// </summary>
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
        }
    }
}
