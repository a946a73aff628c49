/*
 * Shows the confirmation of a scheduled transfer and lets the user leave it for the money overview
 * page. OnNavigating must run before ApplyQueryAttributes, because it stores the
 * ScheduledTransferModel in TransferObj and both ApplyQueryAttributes and InitSDTIRAProperties
 * read it. From TransferObj these methods derive the series, RIA, tax and gray-note flags. The
 * display strings come from one encoded query entry that is turned into a dictionary, while the
 * confirmation number is read directly from the query. Initialize creates CloseCommand, and its
 * only action is a redirect through the navigation service.
 */
using System;
using System.Collections.Generic;
using System.Windows.Input;

using Xamarin.Forms;

using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.General;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.Models.MoveMoney;


namespace Jalvitor.Udb.Mobile.ViewModels.MoveMoney
{
    /// <summary>
    /// Every property setter compares with Equals first and raises a change notification only when
    /// the value really changes, so assigning the same value again does not update the UI.
    /// </summary>
    public sealed class ConfirmationTransViewModel : Core.ViewModels.BaseViewModel, IQueryAttributable
    {
        #region Members
        private readonly INavigationService _navigationService;

        /// <summary>
        /// The model passed in on navigation. It is null when the navigation parameter was of any
        /// other type.
        /// </summary>
        private ScheduledTransferModel _transferObj;
        private string _frequencySelected;
        private string _dateTransfer;
        private string _stopSeriesOn;

        private bool _isSeries;

        private string _amount;
        private string _transferFrom;
        private string _transferTo;
        private string _frequency;
        private string _info;
        private string _frequencyTitle;
        private bool _isRIATransfer;
        private string _confirmationNumber;
        private bool _isWithStateTaxes;
        private bool _isWithFederalTaxes;
        private bool _isGrayNoteVisible;
        private Core.Models.MoveMoney.InvestTransferModel _investTransferModel;
        #endregion

        #region Properties

        private ICommand _closeCommand;
        public ICommand CloseCommand { get { return this._closeCommand; } set { if (Equals(this._closeCommand, value)) return; this._closeCommand = value; OnPropertyChanged(); } }

        public ScheduledTransferModel TransferObj { get { return _transferObj; } set { if (Equals(_transferObj, value)) return; _transferObj = value; OnPropertyChanged(); } }
        public string Amount { get { return _amount; } set { if (Equals(_amount, value)) return; _amount = value; OnPropertyChanged(); } }
        public string FrequencyTitle { get { return _frequencyTitle; } set { if (Equals(_frequencyTitle, value)) return; _frequencyTitle = value; OnPropertyChanged(); } }
        public string TransferFrom { get { return _transferFrom; } set { if (Equals(_transferFrom, value)) return; _transferFrom = value; OnPropertyChanged(); } }
        public string TransferTo { get { return _transferTo; } set { if (Equals(_transferTo, value)) return; _transferTo = value; OnPropertyChanged(); } }

        public string Frequency { get { return _frequency; } set { if (Equals(_frequency, value)) return; _frequency = value; OnPropertyChanged(); } }
        public string DateTransfer { get { return _dateTransfer; } set { if (Equals(_dateTransfer, value)) return; _dateTransfer = value; OnPropertyChanged(); } }
        public string StopSeriesOn { get { return _stopSeriesOn; } set { if (Equals(_stopSeriesOn, value)) return; _stopSeriesOn = value; OnPropertyChanged(); } }
        public string Info { get { return _info; } set { if (Equals(_info, value)) return; _info = value; OnPropertyChanged(); } }
        public bool IsSeries { get { return _isSeries; } set { if (Equals(_isSeries, value)) return; _isSeries = value; OnPropertyChanged(); } }
        public Core.Models.MoveMoney.InvestTransferModel InvestTransferModel { get { return _investTransferModel; } set { if (Equals(_investTransferModel, value)) return; _investTransferModel = value; OnPropertyChanged(); } }
        public bool IsWithFederalTaxes { get { return _isWithFederalTaxes; } set { if (Equals(_isWithFederalTaxes, value)) return; _isWithFederalTaxes = value; OnPropertyChanged(); } }
        public bool IsWithStateTaxes { get { return _isWithStateTaxes; } set { if (Equals(_isWithStateTaxes, value)) return; _isWithStateTaxes = value; OnPropertyChanged(); } }
        public bool IsGrayNoteVisible { get { return _isGrayNoteVisible; } set { if (Equals(_isGrayNoteVisible, value)) return; _isGrayNoteVisible = value; OnPropertyChanged(); } }
        public bool IsRIATransfer { get { return _isRIATransfer; } set { if (Equals(_isRIATransfer, value)) return; _isRIATransfer = value; OnPropertyChanged(); } }
        public string ConfirmationNumber { get { return _confirmationNumber; } set { if (Equals(_confirmationNumber, value)) return; _confirmationNumber = value; OnPropertyChanged(); } }
        #endregion

        #region Constructor
        public ConfirmationTransViewModel(INavigationService navigationService)
        {
            // Fails fast with ArgumentNullException, so the redirect in GoCloseAsync can use the
            // service without a null check.
            _navigationService = navigationService ?? throw new ArgumentNullException(nameof(navigationService));

        }
        #endregion
        #region Public Methods
        public sealed override void Initialize()
        {
            // CloseCommand is null until Initialize runs; the setter's change notification lets a
            // binding that already exists pick up the new command.
            CloseCommand = new Command(GoCloseAsync);
        }

        /// <summary>
        /// This method is async void, so the caller cannot await it. TransferObj is assigned before
        /// the first await, but InvestTransferModel and IsGrayNoteVisible are set only after the
        /// helper call completes.
        /// </summary>
        public sealed override async void OnNavigating<TParam>(TParam parameter)
        {
            // The as-cast gives null for any other parameter type, and then nothing below runs.
            TransferObj = parameter as ScheduledTransferModel;
            if (TransferObj != null)
            {
                InvestTransferModel = await Core.Helpers.InvestAccountHelper.GetInvestTransferFrequencyModel(TransferObj.FrequencyId);

                // The note needs a withheld tax and also a reason to show it. For example,
                // FederalTax true, StateTax false and IraWarning true makes it visible, while both
                // taxes false hides it whatever TaxExempted and IraWarning hold.
                bool showTaxExemptInfo = TransferObj.FederalTax == true || TransferObj.StateTax == true;

                if (showTaxExemptInfo && (TransferObj.TaxExempted || TransferObj.IraWarning))
                    IsGrayNoteVisible = true;
                else
                    IsGrayNoteVisible = false;

            }
        }

        #endregion

        #region IQueryAttributable Methods

        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            // The transfer details arrive as one encoded string under TRANSFER_DETAIL_ITEMS. If
            // that key is missing, the dictionary indexer throws KeyNotFoundException before any
            // property is set.
            var parameters = Encrypter.Decrypt(query[nameof(Parameters.Key.TRANSFER_DETAIL_ITEMS)]);
            ConfirmationNumber = query?[nameof(Parameters.Key.CONFIRMATION_NO)].ToString();


            // Each of the four display fields below falls back to string.Empty when its key is
            // absent from the converted dictionary.
            var nParameters = HelperMethods.ConvertToDictionary(parameters);

            TransferFrom = nParameters.ContainsKey(nameof(Parameters.Key.TransferFrom)) ? nParameters[nameof(Parameters.Key.TransferFrom)] : string.Empty;
            TransferTo = nParameters.ContainsKey(nameof(Parameters.Key.TransferTo)) ? nParameters[nameof(Parameters.Key.TransferTo)] : string.Empty;
            Amount = nParameters.ContainsKey(nameof(Parameters.Key.Amount)) ? nParameters[nameof(Parameters.Key.Amount)] : string.Empty;
            FrequencyTitle = nParameters.ContainsKey(nameof(Parameters.Key.FrequencyType)) ? nParameters[nameof(Parameters.Key.FrequencyType)] : string.Empty;


            // A series is detected by comparing text: IsSeries is true whenever the query Amount
            // differs in any character, formatting included, from TransferObj.Amount.ToString().
            // This needs TransferObj to be set already.
            IsSeries = !string.Equals(Amount, TransferObj.Amount.ToString());
            // This is an exact, case-sensitive match against one title. An empty FrequencyTitle,
            // which comes from a missing key, gives false.
            IsRIATransfer = FrequencyTitle.Equals("Additional Retirement");

            InitSDTIRAProperties();
        }
        #endregion

        #region UI Callbacks
        /// <summary>
        /// Redirects to the money page under the base navigation page, using the two paths joined
        /// with a slash. The call runs inside FromHandler.
        /// </summary>
        private void GoCloseAsync()
        {
            FromHandler(async () =>
            {
                await _navigationService.RedirectAsync(NavigationPath.BaseNavigationPage + "/" + NavigationPath.MyMoneyPage);
            });
        }

        #endregion
        #region Private Methods
        #region Initialization Methods
        /// <summary>
        /// Sets the tax flags only for tax-exempted transfers; otherwise both keep their earlier
        /// values, which are false on a new instance. If neither tax is withheld, the federal flag
        /// is still turned on: FederalTax false and StateTax false gives IsWithFederalTaxes true
        /// and IsWithStateTaxes false. Any other combination is copied as it is.
        /// </summary>
        private void InitSDTIRAProperties()
        {
            if (TransferObj.TaxExempted)
            {
                if (TransferObj.FederalTax == false && TransferObj.StateTax == false)
                {
                    IsWithFederalTaxes = true;
                    IsWithStateTaxes = false;
                }
                else
                {
                    IsWithFederalTaxes = TransferObj.FederalTax;
                    IsWithStateTaxes = TransferObj.StateTax;
                }
            }
        }
        #endregion

        #endregion
    }
}
