/*
 * Backs a screen for changing the customer's alternate email. Initialize reads the cached customer
 * profile and shows the stored alternate address, then calls InitializeCommands, whose
 * PropertyChanged handler checks each new entry and sets SubmitEnabled. Because that handler reads
 * ClientDetailsResponse, the profile must be loaded before commands are wired. On submit the entry
 * is sent to the data service; on success the cached profile is updated and rewritten before the
 * page navigates away.
 */
using Jalvitor.Udb.Mobile.Core.Constants;
using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Mobile.Core.ViewModels.Base;
using Jalvitor.Udb.Models.Profile;
using System.Windows.Input;
using Xamarin.CommunityToolkit.Helpers;
using Xamarin.Forms;
using Jalvitor.Elrilia.Models.Profile;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using AppHelpers = Jalvitor.Udb.Mobile.Core.Utilities.Utility;
using UpdateEmailPage = Jalvitor.Udb.Mobile.Pages.PersonalInformation.PrimaryEmailPage;

namespace Jalvitor.Udb.Mobile.ViewModels.PersonalInformation
{
    public sealed partial class AlternateEmailViewModel : PersonalInformationBaseViewModel
    {
        #region Properties      

        private bool _submitEnabled;
        public bool SubmitEnabled
        {
            get => _submitEnabled;
            set => SetProperty(ref _submitEnabled, value);
        }

        /// <summary>
        /// The alternate address currently on record, shown to the user; it changes only after a
        /// successful submit.
        /// </summary>
        private string _alternateEmailValue = null;
        public string AlternateEmailValue
        {
            get => _alternateEmailValue;
            set => SetProperty(ref _alternateEmailValue, value);
        }

        /// <summary>
        /// The address the user is typing; each change triggers validation in the PropertyChanged
        /// handler.
        /// </summary>
        private string _alternateEmailEntryValue = null;
        public string AlternateEmailEntryValue
        {
            get => _alternateEmailEntryValue;
            set => SetProperty(ref _alternateEmailEntryValue, value);
        }

        private CustomerEmailsRequest _updateEmailRequest = null;
        public CustomerEmailsRequest UpdateEmailRequest
        {
            get => _updateEmailRequest;
            set => SetProperty(ref _updateEmailRequest, value);
        }

        private CustomerDetailsResponse _clientDetailsResponse = null;
        public CustomerDetailsResponse ClientDetailsResponse
        {
            get => _clientDetailsResponse;
            set => SetProperty(ref _clientDetailsResponse, value);
        }

        /// <summary>
        /// Mirrored into SubmitEnabled by the PropertyChanged handler.
        /// </summary>
        private bool _isEmailValid = false;
        public bool IsEmailValid
        {
            get => _isEmailValid;
            set => SetProperty(ref _isEmailValid, value);
        }
        #endregion

        #region Commands
        private ICommand _submitCommand;
        private ICommand _inputFocusedCommand;

        public AlternateEmailViewModel(ILayoutManager layoutManager, IPersonalInfoApiHandler personalInfoApiHandler)
            : base(layoutManager, personalInfoApiHandler)
        {
        }

        public ICommand SubmitCommand { get => _submitCommand; set => SetProperty(ref _submitCommand, value); }
        public ICommand InputFocusedCommand { get => _inputFocusedCommand; set => SetProperty(ref _inputFocusedCommand, value); }
        #endregion

        #region Initialization
        public override void Initialize()
        {
            BusyStatus(true);

            // select view model from bindingContext in code-behind
            base.Initialize();

            ClientDetailsResponse = ProfileHelper.GetCustomerProfile();

            // If the profile holds no active emails, AlternateEmailValue stays null. If several
            // entries have the alternate type, the last one enumerated wins.
            if(ClientDetailsResponse.CustomerActiveEmails != null && ClientDetailsResponse.CustomerActiveEmails.Count > 0)
            {
                foreach (System.Collections.Generic.KeyValuePair<string, CustomerEmail> email in ClientDetailsResponse.CustomerActiveEmails)
                {
                    if (email.Value.EmailType == EndPointContants.EMAIL_TYPE_ALTERNATE)
                    {
                        AlternateEmailValue = email.Value.Email;
                    }
                }
            }

            BusyStatus(false);

            InitializeCommands();
        }

        #endregion

        #region Command initialization

        public override void InitializeCommands()
        {
            SubmitCommand = new Command(SubmitActionAsync);
            InputFocusedCommand = new Command(InputFocusedActionAsync);
            // Runs on every property change, not only entry edits, so SubmitEnabled is re-synced
            // to IsEmailValid each time.
            PropertyChanged += (sender, e) =>
            {
                if (e.PropertyName == nameof(AlternateEmailEntryValue))
                {
                    // With no active emails the check is skipped and IsEmailValid keeps its
                    // previous value.
                    if (ClientDetailsResponse.CustomerActiveEmails != null && ClientDetailsResponse.CustomerActiveEmails.Count > 0)
                    {
                        foreach (System.Collections.Generic.KeyValuePair<string, CustomerEmail> email in ClientDetailsResponse.CustomerActiveEmails)
                        {
                            // Typing the address already stored as alternate gives false and stops
                            // the loop. For any non-matching entry the result is the format check,
                            // so with no match IsEmailValid ends as IsValidEmail(entry).
                            if (email.Value.EmailType == EndPointContants.EMAIL_TYPE_ALTERNATE && email.Value.Email == AlternateEmailEntryValue)
                            {
                                IsEmailValid = false;
                                break;
                            }
                            else
                            {
                                IsEmailValid = AppHelpers.IsValidEmail(AlternateEmailEntryValue);
                            }
                        }
                    }
                }
                SubmitEnabled = IsEmailValid;
            };
        }
        #endregion

        #region Events

        public void OnPrimaryEmailEntryChangeEvent()
        {
            // Shows the alert whenever the last validation left IsEmailValid false, whether from a
            // duplicate or a bad format.
            if (!IsEmailValid)
            {
                CurrentPage.DisplayAlert("Invalid Email", "Email already in system", "Dismiss");
            }
        }
        #endregion

        #region Execute API Commands

        private async void SubmitActionAsync()
        {
            // InitialLoad is raised for the request and reset here only on the error path.
            this.InitialLoad = true;
            BusyStatus(true);

            DataService dataService = DataService.Instance;

            UpdateEmailRequest = new CustomerEmailsRequest
            {
                CustomerBase = ClientDetailsResponse.CustomerBase,
                AlternateEmail = AlternateEmailEntryValue,
                CustomerEmailRequestType = EndPointContants.PROFILE_CUSTOMER_REQUEST_UPDATE_ADDRESS_TYPE
            };

            // The request carries the existing CustomerBase from the cached profile, so the server
            // update is tied to the loaded customer.
            ResponseMessageOfListOfCustomerEmail response = await dataService.CustomerEmailsAsync(UpdateEmailRequest);

            // Only a flagged error with no result object is treated as failure; an error flag with
            // a result object falls through to the success path.
            if (response.ResponseResult.IsError && response.ResultObject == null)
            {
                await PopupService.DisplayAlertAsync("Error", response.ResponseResult.Message);
                BusyStatus(false);
                InitialLoad = false;
                return;
            }
            else
            {
                //Sets the ClientResponseObject with the updated inforrmation
                ClientDetailsResponse.CustomerActiveEmails[EndPointContants.EMAIL_TYPE_ALTERNATE].Email = AlternateEmailEntryValue;
                AlternateEmailValue = AlternateEmailEntryValue;
                ProfileHelper.SetCustomerProfile(ClientDetailsResponse);
            }

            await PopupService.DisplayAlertAsync("Success", "Email Change Successful");
            // Sets the working page before popping to root with animation off; the pop is not
            // awaited.
            CurrentPage.SetWorkingPage(new UpdateEmailPage());
            PopToRootAsync(false);
            BusyStatus(false);
        }

        private async void InputFocusedActionAsync() 
        {
        }

        #endregion
        public override void OnDisappearing()
        {
            // Clears any toast still showing when the page is left.
            ToastHelpers.DismissToastNotification();
        }
    }
}
