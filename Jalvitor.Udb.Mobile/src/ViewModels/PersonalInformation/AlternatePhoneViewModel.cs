/*
 * Lets the user set or remove an alternate mobile number and sends the customer's phone list to
 * the customer profile service. MobileUnfocusedAction checks the typed entry with the IsPhoneValid
 * string extension and, when it passes, copies it to AlternatePhoneValue and sets the validity and
 * submit flags. Submit and delete both go through SendPhoneNumbersAsync. It gets or creates a
 * cached HttpClient, has FillModelForPhone rebuild UpdatePhoneRequest from the alternate number
 * and the session's primary and work numbers, and sends it. Initialize must run before any send,
 * because FillModelForPhone reads the ClientDetailsResponse that Initialize copies from the
 * session.
 */
using Jalvitor.Udb.Mobile.Core.Extensions;
using Jalvitor.Udb.Mobile.Core.ViewModels.Base;
using Jalvitor.Udb.Models.Profile;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Windows.Input;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Essentials;
using Xamarin.Forms;
using Jalvitor.Elrilia.Models.Profile;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
// The request's phone, as it stands in the tree.
using CustomerPhone = Jalvitor.Elrilia.Models.Profile.CustomerPhoneNumbers;

namespace Jalvitor.Udb.Mobile.ViewModels.PersonalInformation
{
    public sealed class AlternatePhoneViewModel : PersonalInformationBaseViewModel
    {
        private bool submitEnabled;
        public bool SubmitEnabled
        {
            get { return submitEnabled; }
            set
            {
                submitEnabled = value;
                RaisePropertyChanged();
            }
        }

        private string alternatePhoneValue;
        public string AlternatePhoneValue
        {
            get { return alternatePhoneValue; }
            set
            {
                alternatePhoneValue = value;
                RaisePropertyChanged();
                // Length is checked on the value as stored, so "5551234567" (10 characters) can
                // enable submit, while "555-123-4567" (12 characters) cannot, even though hyphens
                // are removed later when the request is built.
                SubmitEnabled = AlternatePhoneValue?.Length == 10 && IsPhoneValid;
            }
        } private string alternatePhoneEntryValue;
        public string AlternatePhoneEntryValue
        {
            get { return alternatePhoneEntryValue; }
            set
            {
                alternatePhoneEntryValue = value;
                RaisePropertyChanged();
            }
        }

        private string phoneNumberErrorMessage;
        public string PhoneNumberErrorMessage
        {
            get { return phoneNumberErrorMessage; }
            set
            {
                phoneNumberErrorMessage = value;
                RaisePropertyChanged();
            }
        }

        private CustomerPhoneNumbersRequest updatePhoneRequest;
        public CustomerPhoneNumbersRequest UpdatePhoneRequest
        {
            get { return updatePhoneRequest; }
            set
            {
                updatePhoneRequest = value;
                RaisePropertyChanged();
            }
        } private CustomerDetailsResponse clientDetailsResponse;
        public CustomerDetailsResponse ClientDetailsResponse
        {
            get { return clientDetailsResponse; }
            set
            {
                clientDetailsResponse = value;
                RaisePropertyChanged();
            }
        }
        private bool isPhoneValid;

        public AlternatePhoneViewModel(ILayoutManager layoutManager, IPersonalInfoApiHandler personalInfoApiHandler)
            : base(layoutManager, personalInfoApiHandler)
        {
        }

        public bool IsPhoneValid
        {
            get { return isPhoneValid; }
            set { isPhoneValid = value; RaisePropertyChanged(); }
        }
        public ICommand SubmitCommand { get; set; }
        public ICommand MobileUnfocusedCommand { get; set; }
        public override void Initialize()
        {
            ClientDetailsResponse = Session.Instance.ClientDetailsResponse;
        }

        /// <summary>
        /// Commands are created here rather than in the constructor, so they stay null until the
        /// base class calls this method.
        /// </summary>
        public override void InitializeCommands()
        {
            SubmitCommand = new Command(ExecuteSubmitAsync);
            DeleteModalPopupCommand = new Command(DeleteModalPopupCommandAsync);
            MobileUnfocusedCommand = new Command(MobileUnfocusedAction);
        }
        private void ExecuteSubmitAsync()
        {
            SendPhoneNumbersAsync(isDelete: false);
        }
        private void FillModelForPhone(bool isDelete = false)
        {
            // The same request object is reused across submits. Only its PhoneNumbers list is
            // replaced on each call, and any other fields set on it earlier carry over.
            if (UpdatePhoneRequest == null)
            {
                UpdatePhoneRequest = new CustomerPhoneNumbersRequest()
                {

                };
            }
            // A new list on every call means a second submit does not append duplicates to the
            // first one's numbers.
            UpdatePhoneRequest.PhoneNumbers = new List<CustomerPhone>();
            if (AlternatePhoneValue != null && !isDelete)
            {
                // The list order is alternate mobile first, then primary, then work. On delete, or
                // when no alternate value was ever accepted, the mobile entry is left out, so the
                // request carries only the primary and work numbers. Any mobile number already in
                // the client details is not copied.
                UpdatePhoneRequest.PhoneNumbers.Add(new CustomerPhone()
                {
                    CountryCode = "1",
                    ExtensionNumber = string.Empty,
                    PhoneNumber = AlternatePhoneValue.Replace("-", string.Empty),
                    PhoneType = UIConstants.Mobile
                });
            }
            // The stored type is lowercased before it is compared with the constant. Only the
            // first matching primary number is used, and its own country code and extension are
            // replaced by the fixed values.
            if (ClientDetailsResponse.PhoneNumbers.FirstOrDefault(p => p.PhoneType.ToLower() == UIConstants.Primary) != null)
            {
                UpdatePhoneRequest.PhoneNumbers.Add(new CustomerPhone()
                {
                    CountryCode = "1",
                    ExtensionNumber = string.Empty,
                    PhoneNumber = ClientDetailsResponse.PhoneNumbers.FirstOrDefault(p => p.PhoneType.ToLower() == UIConstants.Primary).PhoneNumber,
                    PhoneType = UIConstants.Primary
                });
            }

            // Work numbers follow the same rule as primary: only the first match is kept.
            if (ClientDetailsResponse.PhoneNumbers.FirstOrDefault(p => p.PhoneType.ToLower() == UIConstants.Work) != null)
            {
                UpdatePhoneRequest.PhoneNumbers.Add(new CustomerPhone()
                {
                    CountryCode = "1",
                    ExtensionNumber = string.Empty,
                    PhoneNumber = ClientDetailsResponse.PhoneNumbers.FirstOrDefault(p => p.PhoneType.ToLower() == UIConstants.Work).PhoneNumber,
                    PhoneType = UIConstants.Work
                });
            }
            // The built request is also published on the shared session, where other code can read
            // the last request sent.
            Session.Instance.UpdatePhoneRequest = UpdatePhoneRequest;
        }
        private void MobileUnfocusedAction()
        {
            // On platforms other than iOS and Android, and for an empty or whitespace entry,
            // nothing changes: the error text, the flags and AlternatePhoneValue keep their
            // previous values.
            if ((Device.RuntimePlatform == Device.iOS || Device.RuntimePlatform == Device.Android)
                && !string.IsNullOrWhiteSpace(AlternatePhoneEntryValue))
            {
                var text = AlternatePhoneEntryValue.Trim();
                var isPhoneNumber = text.Length > 9 || text.Length < 12 ? text.IsPhoneValid() : false;
                if (isPhoneNumber)
                {
                    PhoneNumberErrorMessage = string.Empty;
                    // When this setter runs, IsPhoneValid still holds its previous value, so the
                    // SubmitEnabled it computes can be stale. The assignment after the if/else
                    // sets SubmitEnabled again once IsPhoneValid is true.
                    AlternatePhoneValue = text;
                    IsPhoneValid = true;
                }
                else
                {
                    // The early return skips the final assignment, so a rejected entry leaves
                    // AlternatePhoneValue holding the last accepted number.
                    PhoneNumberErrorMessage = "Entered Alternate Phone Number is less than 10 digits";
                    SubmitEnabled = false;
                    IsPhoneValid = false;
                    return;
                }
                // This is reached only on the accepted branch. It calls the extension again and
                // sets both flags from that result, which overrides the value the
                // AlternatePhoneValue setter derived.
                SubmitEnabled = IsPhoneValid = text.IsPhoneValid();
            }
        }
        /// <summary>
        /// Text changes run the same check as losing focus, so the flags and error text follow each
        /// edit.
        /// </summary>
        public void OnAlternatePhoneEntryChangeEvent()
        {
            MobileUnfocusedAction();
        }

        public ICommand DeleteModalPopupCommand { get; set; }
        private void DeleteModalPopupCommandAsync()
        {
            DeleteActionAsync();
        }
        private void DeleteActionAsync()
        {
            SendPhoneNumbersAsync(isDelete: true);
        }
        /// <summary>
        /// Sends the customer's phone list, with the alternate number typed (submit) or without it
        /// (delete). async void: exceptions from the request are not observed by the command. Nothing
        /// is sent and no message is shown when there is no active connection.
        /// </summary>
        private async void SendPhoneNumbersAsync(bool isDelete)
        {
            if (ConnectionProfile.Current.IsActive)
            {
                StartBusy(truewhensaving: true);
                // Clients are cached in the container by host name, so every view model that calls
                // the same proxy host shares one HttpClient.
                var customerUri = new Uri($"{Config.CustomerServiceProxyBaseUrl}/CustomerProfile");
                HttpClient httpClient = DIContainerService.Current.GetObject<HttpClient>(customerUri.Host);
                if (httpClient == null)
                {
                    var baseAddress = new Uri($"{Config.CustomerServiceProxyBaseUrl}/CustomerProfile");
                    // A new client wraps the authorized client and is registered under the same
                    // host that the lookup above used, so later calls find it.
                    var authHttpCliet = DIContainerService.Current.GetObject<HttpClient>(Config.AuthorizedClient);
                    httpClient = HttpClientApplication.CreateApi(authHttpCliet, baseAddress);
                    DIContainerService.Current.RegisterObjectIfMissing(httpClient, baseAddress.Host);
                }
                // The request is built only after the client is ready, right before sending, so it
                // reflects the alternate value at that moment.
                FillModelForPhone(isDelete);
                var customer = new CustomersController(httpClient);
                var response = await customer.UpdateCustomerPhonenumbers(UpdatePhoneRequest);
                StopBusy();
                // Busy is cleared before the status is inspected, so both the success message and
                // the error dialog appear without the busy overlay.
                if (response.IsSuccessStatusCode)
                {
                    if (Application.Current is App app)
                    {
                        await app.HideActionView();
                        await app.ShowLoginBottomSheet(UIConstants.MessageHeader, UIConstants.MsgDataSubmitted, UIConstants.MessageOkayButton);
                        // Client details are refreshed only after the user has been shown the
                        // confirmation.
                        await app.UpdateClientDetailsBySession();
                    }
                }
                else
                {
                    await (Application.Current as App).ShowActionDialog(response);
                }
            }
        }
    }
}
