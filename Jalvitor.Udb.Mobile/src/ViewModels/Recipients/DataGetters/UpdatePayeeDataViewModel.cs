/*
 * Edits one field of an existing payee, chosen by UpdatePayeeType: account number, nickname, memo
 * or address. ApplyQueryAttributes reads an UpdatePayeeRequest from the query and sets the type,
 * whose setter fills the page title and tooltip. It keeps the request's payee and looks up that
 * payee's stored copy in Payees by biller id to prefill the inputs. It writes into Data, Address1,
 * Address2, City and ZipCode through their Value, so those models must already be assigned.
 * SaveCommand flags the inputs as triggered and pushes the confirmation page with the payee and
 * this view model as JSON, while OnValuesChanges fills State and City from zip code details.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Models.Response;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Models.Enums;
using Jalvitor.Udb.Models.Payees;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;

namespace Jalvitor.Udb.Mobile.ViewModels.Recipients.DataGetters
{
    public sealed partial class UpdatePayeeDataViewModel : RecipientsBaseViewModel, IQueryAttributable
    {
        #region Data

        private NavigationBarType _navigationType;

        private readonly IAddressHelper _addressHelper;

        private string _country;

        private Payee _payee;

        private UpdatePayeeType _updatePayeeType;

        private string _pageTitle;
        private bool _tooltipEnabled;
        private bool _failUpdatePayee;
        private string _tooltipText;

        /// <summary>
        /// Holds the single text value edited for the account number, nickname and memo types; the
        /// address type uses the five address inputs instead.
        /// </summary>
        private InputValidatableObservableModel<string> _data;

        private InputValidatableObservableModel<string> _address1;

        private InputValidatableObservableModel<string> _address2;

        private InputValidatableObservableModel<string> _zipCode;

        private InputValidatableObservableModel<string> _city;

        private DropDownObservableModel<object> _state;
        #endregion

        public UpdatePayeeDataViewModel(INavigationService navigationService, IXamarinEssentialsService xamarinEssentialsService, IAddressHelper addressHelper)
            : base(navigationService, xamarinEssentialsService)
        {
            _addressHelper = addressHelper;
        }

        #region Properties
        public string PageTitle
        {
            get => _pageTitle;
            set => SetProperty(ref _pageTitle, value);
        }

        public bool TooltipEnabled
        {
            set => SetProperty(ref _tooltipEnabled, value);
        }

        public string TooltipText
        {
            get => _tooltipText;
            set => SetProperty(ref _tooltipText, value);
        }

        public NavigationBarType NavigationType
        {
            set => SetProperty(ref _navigationType, value);
        }
        public UpdatePayeeType UpdatePayeeType
        {
            private get => _updatePayeeType;
            // The setter stores the type and then sets the title, tooltip text and TooltipEnabled
            // for three types; Address has no case, so for it these keep whatever values they had
            // before.
            set
            {
                SetProperty(ref _updatePayeeType, value);
                switch (value)
                {
                    case UpdatePayeeType.AccountNumber:
                        PageTitle = "Edit account number";
                        TooltipText =
                            "This must match your account number for this biller. Use updated account numbers so bills can be paid";
                        TooltipEnabled = true;
                        break;
                    case UpdatePayeeType.Nickname:
                        PageTitle = "Edit nickname";
                        TooltipText =
                            "Edit the nickname you assigned to this contact";
                        TooltipEnabled = true;
                        break;
                    case UpdatePayeeType.Memo:
                        PageTitle = "Add memo";
                        TooltipText =
                            "These details won’t be sent with payments";
                        TooltipEnabled = true;
                        break;
                }
            }
        }

        /// <summary>
        /// These compare the current type, so for the four types handled here exactly one of them
        /// is true.
        /// </summary>
        public bool IsAccountEdition => UpdatePayeeType == UpdatePayeeType.AccountNumber;
        public bool IsAddressEdition => UpdatePayeeType == UpdatePayeeType.Address;
        public bool IsNicknameEdition => UpdatePayeeType == UpdatePayeeType.Nickname;
        public bool IsMemoEdition => UpdatePayeeType == UpdatePayeeType.Memo;

        public InputValidatableObservableModel<string> Data
        {
            private get => _data;
            set => SetProperty(ref _data, value);
        }

        public InputValidatableObservableModel<string> Address1
        {
            private get => _address1;
            set => SetProperty(ref _address1, value);
        }

        public InputValidatableObservableModel<string> Address2
        {
            private get => _address2;
            set => SetProperty(ref _address2, value);
        }

        public InputValidatableObservableModel<string> ZipCode
        {
            private get => _zipCode;
            set => SetProperty(ref _zipCode, value);
        }

        public InputValidatableObservableModel<string> City
        {
            private get => _city;
            set => SetProperty(ref _city, value);
        }

        public DropDownObservableModel<object> State
        {
            private get => _state;
            set => SetProperty(ref _state, value);
        }
        public bool FailUpdatePayee
        {
            set => SetProperty(ref _failUpdatePayee, value);
        }


        #endregion
        #region Setters

        public ICommand SaveCommand { set; get; }
        #endregion
        #region Commands
        public sealed override void InitializeCommands()
        {
            SaveCommand = new  ExceptionHandlingCommand(async obj => {
                // State is flagged only for address edits when it has no default value or holds
                // the placeholder pair keyed "-1"; the || short-circuits, so the cast to
                // KeyValuePair<string, string> runs only when a default value exists, and a value
                // of another type throws into the handler below.
                if (UpdatePayeeType == UpdatePayeeType.Address &&
                    (!State.HasDefaultValue || ((KeyValuePair<string, string>)State.Value).Key == "-1"))
                    State.Triggered = true;
                // Each input model is flagged only if it is assigned, so a null one is skipped
                // instead of throwing.
                if (Data != null) Data.Triggered = true;
                if (Address1 != null) Address1.Triggered = true;
                if (Address2 != null) Address2.Triggered = true;
                if (ZipCode != null) ZipCode.Triggered = true;
                if (City != null) City.Triggered = true;
                // Two JSON entries go to the confirmation page: the request's payee under
                // "SinglePayeeDetails" and this whole view model under "UpdatePayeeData". _payee
                // comes from ApplyQueryAttributes, so that call must come first.
                await PushPageAsync(PageKeys.UpdatePayeeConfirmationPage
                        , new Dictionary<string, string>()
                        {
                            { "SinglePayeeDetails", _payee.ToJson() },
                            { "UpdatePayeeData", this.ToJson() }
                        }
                        , NavigationBarType.Back);

            }, async ex => {
                await _popupService.ShowTryCatchPopup(new Core.Models.Response.ExceptionResponse()
                {
                    Exception = ex
                });
            });
        }
        #endregion

        #region CTOR
        #endregion
        #region methods
        
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            // The indexer throws KeyNotFoundException when the query has no "UpdatePayeeRequest"
            // entry, and nothing here catches it.
            var updatePayeeRequest = query["UpdatePayeeRequest"].DeserializeJsonObject<UpdatePayeeRequest>();
            // Going through the property rather than the field is what sets the title and tooltip
            // for the new type.
            UpdatePayeeType = updatePayeeRequest.UpdatePayeeType;
            _payee = updatePayeeRequest.PayeeToUpdate;
            // With no stored payees the prefill is skipped; otherwise Payees is indexed by the
            // biller id of the request's payee, which needs _payee and its Biller to be non-null.
            var payee = Payees.Count == 0
                ? null
                : Payees[_payee.Biller.BillerId];
            switch (_updatePayeeType)
            {
                case UpdatePayeeType.Address:
                    if (payee != null)
                    {
                        SetState(_addressHelper);
                        var state= GetStatesByOrganizationAndCountry(payee.Biller.BillerId, _country).ConfigureAwait(true);
                        // Prefill values come from the stored payee found in Payees, not from the
                        // payee carried in the request.
                        Address1.Value = payee.BillerPayeeAddress.Address1;
                        Address2.Value = payee.BillerPayeeAddress.Address2;
                        City.Value = payee.BillerPayeeAddress.City;
                        ZipCode.Value = payee.BillerPayeeAddress.ZipCode;
                    }

                    break;
                case UpdatePayeeType.AccountNumber:
                    // Each single-field type copies its stored value into Data; with no stored
                    // payee, Data keeps its current value.
                    if (payee != null) Data.Value = payee.BillerPayeeAccount.AccountNumber;
                    break;
                case UpdatePayeeType.Nickname:
                    if (payee != null) Data.Value = payee.Nickname;
                    break;
                case UpdatePayeeType.Memo:
                    if (payee != null) Data.Value = payee.Memo;
                    break;
            }
        }

        private async void OnValuesChanges(object obj)
        {
            // Only address edits react: when ZipCode is valid its details are fetched, and if any
            // come back, State is set to the item whose key equals the details' state and City to
            // the details' CountyName.
            switch (_updatePayeeType)
            {
                case UpdatePayeeType.Address:
                    if (ZipCode.IsValid)
                    {
                        var details = await GetZipCodeDetails(ZipCode.Value);
                        if (details != null)
                        {
                            // FirstOrDefault yields null when no item's key matches, so
                            // State.Value then becomes null; each item is cast to
                            // KeyValuePair<string, string>, so an item of another type throws.
                            var state = this.State.ItemsSource.ToList()
                                .FirstOrDefault(x => ((KeyValuePair<string, string>)x).Key == details.State);
                            State.Value = state;
                            City.Value = details.CountyName;
                        }
                    }
                    break;
                default:
                    break;
            }
        }

        #endregion
    }
}
