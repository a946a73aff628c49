/*
 * Shows and edits the memo of a bill payment. ApplyQueryAttributes reads the payment from the
 * "PaymentInformation" query value through GetObjectFromBase64JsonString, then copies its memo
 * into Memo and Title. ActivateButtonCommand writes Memo back onto that same payment object. When
 * NavigationType has been set to Modal, both paths replace the title with the save text and enable
 * Save.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Models;
using System.Collections.Generic;
using System.Windows.Input;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Resources;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    public sealed class PaymentMemoViewModel : BaseViewModel, IQueryAttributable
    {
        #region Fields

        private BillPayPaymentInformation _paymentInformation;
        private NavigationBarType _navigationType;
        private string _title;
        private bool _enableSaveButton;
        private string _memo;
        private readonly INavigationService _navigationService;
        #endregion

        #region Properties

        public string Memo
        {
            get => _memo;
            set => _memo = value;
        }

        public NavigationBarType NavigationType
        {
            set => _navigationType = value;
        }

        public bool EnableSaveButton
        {
            set => _enableSaveButton = value;
        }

        public string Title
        {
            get => _title;
            set => _title = value;
        }
        
        public ICommand GoBackCommand { get; set; }
        public ICommand ActivateButtonCommand { get; set; }
        #endregion

        #region Constructor
        public PaymentMemoViewModel(INavigationService navigationService)
        {
            _navigationService = navigationService;
            // The commands are created in the constructor, so they exist before any query arrives.
            InitializeCommands();
        }
        #endregion

        #region Methods

        public override void InitializeCommands()
        {
            base.InitializeCommands();
            GoBackCommand = new Command(async () => await _navigationService.PopModalAsync());
            ActivateButtonCommand = new Command(() =>
            {
                // Requires ApplyQueryAttributes to have loaded _paymentInformation. The edited
                // memo goes into that object, not back into the query.
                _paymentInformation.PaymentMemo = _memo;
                InitializeDataFromParameters();
            });

        }


        #region Methods
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            if (query.Count <= 0) return;

            // The key must be exactly "PaymentInformation"; the IDictionary indexer throws
            // KeyNotFoundException when it is absent.
            _paymentInformation = query["PaymentInformation"].GetObjectFromBase64JsonString<BillPayPaymentInformation>();

            _memo = _paymentInformation.PaymentMemo;
            // Title starts as the memo and is replaced right after by the save text when
            // navigation is modal.
            _title = _memo;
            _enableSaveButton = true;
            InitializeDataFromParameters();
        }
        #endregion
        private void InitializeDataFromParameters()
        {
            // _navigationType is set only through the NavigationType property; until then it keeps
            // the enum's default value, and the title is left alone.
            if (_navigationType == NavigationBarType.Modal)
            {
                Title = AppResources.save;
                EnableSaveButton = true;
            }
        }
        #endregion
    }
}
