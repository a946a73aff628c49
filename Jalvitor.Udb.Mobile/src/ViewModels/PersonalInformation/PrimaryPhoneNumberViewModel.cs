/*
 * Lets the user submit a new cellular phone number and routes the server's risk recommendation
 * either to a confirmation or straight to success. OnPrimaryPhoneEntryChangeEvent marks a number
 * valid only at exactly 14 characters and sets the message key. The unfocus command can also mark
 * it valid once country details are found, and it alerts when the country is reported unsupported
 * for verification codes. The submit command checks the network, fills a
 * CustomerPhoneNumbersRequest with the cellular type and calls UpdatePhoneNumbers, and the request
 * is cleared on every path.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Udb.Models;
using Jalvitor.Udb.Models.Profile;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Core.ViewModels.Base;
using Jalvitor.Extensions;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Elrilia.Models.Profile;
using Jalvitor.Udb.Mobile.Utilities.Commands;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;

namespace Jalvitor.Udb.Mobile.ViewModels.PersonalInformation
{
    public sealed class PrimaryPhoneNumberViewModel : PersonalInformationBaseViewModel
    {
        public PrimaryPhoneNumberViewModel(ILayoutManager layoutManager, IPersonalInfoApiHandler personalInfoApiHandler)
            : base(layoutManager, personalInfoApiHandler)
        {
        }

        #region fields/properties
        public bool SubmitEnabled { get; set; }
        public string PrimaryPhoneValue { get; set; }
        public string PrimaryPhoneEntryValue { get; set; }
        public CustomerPhoneNumbersRequest UpdateCustomerPhoneNumbersRequest { get; set; }
        public CustomerDetailsResponse ClientDetailsResponse { get; set; }
        /// <summary>
        /// Holds a text key from the entry check, or a literal sentence written by
        /// MobileTextChangedAction.
        /// </summary>
        public string PhoneNumberErrorMessage { get; set; }
        public bool IsPhoneValid { get; set; }

        #endregion

        #region Commands
        public ICommand SubmitCommand { get; set; }
        public ICommand MobileUnfocusedCommand { get; set; }

        #endregion

        #region Methods
        public override void Initialize()
        {
            SubmitEnabled = false;
            IsPhoneValid = false;
            // Created here for the first attempt; submit nulls it when it ends and recreates it on
            // the next run.
            UpdateCustomerPhoneNumbersRequest = new CustomerPhoneNumbersRequest();
            PrimaryPhoneEntryValue = string.Empty;
        }
        public override void InitializeCommands()
        {
            SubmitCommand = new AsyncCommand(_ => ExecuteSubmitAsync());
            // Bound to the entry losing focus; the command parameter is ignored.
            MobileUnfocusedCommand = new AsyncCommand(_ => MobileTextChangedAction());
        }


        /// <summary>
        /// On Primary Phone number textbox changes, fires this method.
        /// </summary>
        public void OnPrimaryPhoneEntryChangeEvent()
        {
            // Empty input is invalid with the plain label key; otherwise exactly 14 characters is
            // valid, while for example 13 or 15 characters gets the valid-number message key and
            // stays invalid.
            if(string.IsNullOrEmpty(PrimaryPhoneEntryValue))
            {
                PhoneNumberErrorMessage = "mobile.profile.personalinformation.phonenumber";
                IsPhoneValid = false;
            }
            else
            {
                if (PrimaryPhoneEntryValue.Length == 14)
                {
                    PhoneNumberErrorMessage = "mobile.profile.personalinformation.phonenumber";
                    IsPhoneValid = true;
                }
                else
                {
                    PhoneNumberErrorMessage = "mobile.profile.personalinformation.vialidphonenumber";
                    IsPhoneValid = false;
                }
            }
        }
        private async Task ExecuteSubmitAsync()
        {
            if (await CheckNetworkAndShowErrorOnFailure())
            {
                DIPSActivityIndicator.Show();
                await Task.Delay(600);//This is done to give enough time where the spinner starts during pre request phase

                // Rebuilt when a previous submit's finally block has set it to null.
                if (UpdateCustomerPhoneNumbersRequest == null) { UpdateCustomerPhoneNumbersRequest = new CustomerPhoneNumbersRequest(); }
                UpdateCustomerPhoneNumbersRequest.PhoneNumber = PrimaryPhoneEntryValue;
                UpdateCustomerPhoneNumbersRequest.PhoneType = AppConstants.PhoneTypeCellular;
                try
                {
                    var phoneUpdateResponse = await _profileService.UpdatePhoneNumbers(UpdateCustomerPhoneNumbersRequest);

                    // Without a response or Rsa both branches are skipped and the failure message
                    // below is shown.
                    if (phoneUpdateResponse != null && phoneUpdateResponse.Rsa != null)
                    {
                        // The value is lowercased first, so "Allow" and "ALLOW" both count as
                        // allow; a null recommendation throws and goes to the catch block.
                        if (phoneUpdateResponse.Rsa.RsaRecommendation.ToLowerInvariant() != "allow")
                        {
                            DIPSActivityIndicator.Hide();

                            // Any non-allow answer needs the user to confirm verification;
                            // dismissing returns with no success, and confirming continues to the
                            // same success steps as the allow branch.
                            var confirmationStatus = await ConfirmVerificationAsync();
                            if (confirmationStatus == ConfirmationStatus.Dismissed)
                            {
                                return;
                            }

                            await Task.Delay(100);

                            DIPSActivityIndicator.Show();
                            await Task.Delay(600);

                            DIPSActivityIndicator.Hide();
                            SuccessActionAsync();

                            return;
                        }
                        // An allow answer skips confirmation: the spinner is hidden, shown again
                        // for 600 ms and hidden before SuccessActionAsync.
                        if (phoneUpdateResponse.Rsa.RsaRecommendation.ToLowerInvariant() == "allow")
                        {
                            DIPSActivityIndicator.Hide();

                            await Task.Delay(100);

                            DIPSActivityIndicator.Show();
                            await Task.Delay(600);

                            DIPSActivityIndicator.Hide();
                            SuccessActionAsync();

                            return;
                        }
                    }
                    DIPSActivityIndicator.Hide();

                    await ShowFailureAsync();
                }
                catch(Exception exp)
                {
                    // Logs the exception, hides the spinner and shows the generic error; the
                    // finally block still clears the request.
                    Jalvitor.Extensions.ExceptionExtensions.Log(exp);
                    DIPSActivityIndicator.Hide();
                    ShowGenericError();
                }
                finally
                {
                    UpdateCustomerPhoneNumbersRequest = null;
                    GC.Collect();
                }
            }
        }

        private async Task<ConfirmationStatus> ConfirmVerificationAsync()
        {
            // Loads the phone warning recommendation, then shows the confirmation with the
            // primary-phone alert title and verify button strings and returns the user's choice.
            var confirmationType = await GetPhoneWarningRecommendationAsync("mobile.wrappertxt.recommendationyellow", "");
            return await ShowConfirmationAsync("mobile.profile.personalinformation.primaryphone.infludatalert", "mobile.global.verify");
        }

        #region UI and Action part of fields

        private async Task MobileTextChangedAction()
        {
            // Does nothing once the number is valid; otherwise, when GetCountryDetails returns at
            // least one entry, the first entry's description goes into the message and the number
            // is marked valid whatever its length.
            if (!IsPhoneValid)
            {
                //If the entered primary Phone number is not valid get the country details
                await Task.Delay(100);
                var profileCountryResult = GetCountryDetails();//Get the country details to see if we have the country code for the phone entered as our primary phone number
                if (profileCountryResult != null && profileCountryResult.Count > 0)
                {
                    PhoneNumberErrorMessage = $"Your Phone will be verified for {profileCountryResult[0].CountryDescription}";
                    IsPhoneValid = true;
                    await Task.Delay(20);
                    // Only an explicit false shows the alert; null and true both return without a
                    // message.
                    bool? result = await IsCountrySupportedForVerificationAsync();
                    if (result != null && result == false)
                    {
                        await ShowAlertAsync("We're unable to deliver verification codes to devices in your current country at this time.");
                    }
                    return;
                }
            }
        }

        #endregion
        #endregion
    }
}
