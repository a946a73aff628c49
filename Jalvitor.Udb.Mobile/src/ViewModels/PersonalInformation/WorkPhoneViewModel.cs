/*
 * Lets the user set or delete the work phone number. OnWorkPhoneEntryChangeEvent accepts a number
 * only at exactly 14 characters, and the unfocus command can also accept it once country details
 * exist, alerting when the country is reported unsupported for verification codes. Submit and
 * delete both go through FillModelForPhone, which fills the shared UpdatePhoneRequest with the
 * work type and either the entry or an empty number, and then both call UpdatePhoneNumbers. Submit
 * routes the risk recommendation to a verification prompt or straight to success. Delete first
 * checks the network and confirms through a popup; on a response with Rsa it shows a toast, sets
 * the global flags, refreshes the profile and navigates back.
 */
using Jalvitor.Extensions;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.Core.ViewModels.Base;
using Jalvitor.Udb.Models;
using Jalvitor.Udb.Models.Profile;
using Rg.Plugins.Popup.Services;
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.CommunityToolkit.UI.Views.Options;
using Xamarin.Forms;
using Jalvitor.Elrilia.Models.Profile;
using Jalvitor.Udb.Mobile.Utilities.Commands;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Views.Popups;

namespace Jalvitor.Udb.Mobile.ViewModels.PersonalInformation
{
    public sealed class WorkPhoneViewModel : PersonalInformationBaseViewModel
    {
        public WorkPhoneViewModel(ILayoutManager layoutManager, IPersonalInfoApiHandler personalInfoApiHandler)
            : base(layoutManager, personalInfoApiHandler)
        {
        }

        #region fields/properties

        public bool SubmitEnabled { get; set; }
        /// <summary>
        /// The number on file; a successful delete blanks it.
        /// </summary>
        public string WorkPhoneValue { get; set; }
        public string WorkPhoneEntryValue { get; set; }
        public string ExtensionNumberValue { get; set; }
        public string ExtensionNumberEntryValue { get; set; }
        /// <summary>
        /// Holds a text key from the entry check, or a literal sentence written by
        /// MobileTextChangedAction.
        /// </summary>
        public string PhoneNumberErrorMessage { get; set; }
        public CustomerPhoneNumbersRequest UpdatePhoneRequest { get; set; }
        public CustomerDetailsResponse ClientDetailsResponse { get; set; }
        public bool IsPhoneValid { get; set; }

        #endregion

        #region Commands
        public ICommand SubmitCommand { get; set; }
        public ICommand DeleteModalPopupCommand { get; set; }
        public ICommand MobileUnfocusedCommand { get; set; }
        #endregion

        #region Methods
        public override void Initialize()
        {
            SubmitEnabled = false;
            IsPhoneValid = false;
            // Created here for the first attempt; FillModelForPhone recreates it after submit's
            // finally block has nulled it.
            UpdatePhoneRequest = new CustomerPhoneNumbersRequest();
            WorkPhoneEntryValue = string.Empty;
            ExtensionNumberEntryValue = string.Empty;
        }

        public override void InitializeCommands()
        {
            SubmitCommand = new AsyncCommand(_ => ExecuteSubmitAsync());
            // Delete goes through DeleteActionAsync so the network is checked before the popup
            // opens.
            DeleteModalPopupCommand = new AsyncCommand(_ => DeleteActionAsync());
            MobileUnfocusedCommand = new AsyncCommand(_ => MobileTextChangedAction());
        }


        /// <summary>
        /// On Work Phone textbox changes, fires this method.
        /// </summary>
        public void OnWorkPhoneEntryChangeEvent()
        {
            // Only a non-empty entry of exactly 14 characters is valid; for example a 10-character
            // entry gets the valid-number message key and stays invalid.
            if(string.IsNullOrEmpty(WorkPhoneEntryValue))
            {
                PhoneNumberErrorMessage = "mobile.profile.personalinformation.phonenumber";
                IsPhoneValid = false;
            }
            else
            {
                if (WorkPhoneEntryValue.Length == 14)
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

        /// <summary>
        /// Prepares the required request model for update or delete.
        /// </summary>
        private void FillModelForPhone(bool isDelete = false)
        {
            if (UpdatePhoneRequest == null) { UpdatePhoneRequest = new CustomerPhoneNumbersRequest(); }

            // The delete path passes true to send an empty number; the default false sends the
            // current entry, and both use the work type.
            UpdatePhoneRequest.PhoneNumber = isDelete ? "" : WorkPhoneEntryValue;
            UpdatePhoneRequest.PhoneType = AppConstants.PhoneTypeWork;
        }

        #region UI and Action part of fields

        private async Task MobileTextChangedAction()
        {
            // Skipped when the number is already valid; with at least one country entry, the first
            // entry's description fills the message and the number becomes valid whatever its
            // length.
            if(!IsPhoneValid)
            {
                //If the entered work Phone number is not valid get the country details
                await Task.Delay(100);
                var profileCountryResult = GetCountryDetails();//Get the country details to see if we have the country code for the phone entered
                if(profileCountryResult != null && profileCountryResult.Count > 0)
                {
                    PhoneNumberErrorMessage = $"Your Phone will be verified for {profileCountryResult[0].CountryDescription}";
                    IsPhoneValid = true;
                    await Task.Delay(20);
                    // Only an explicit false shows the alert; null and true return without a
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

        /// <summary>
        /// On delete command action, checks the network and opens the delete confirmation popup.
        /// </summary>
        private async Task DeleteActionAsync()
        {
            // When the network check fails the popup is never shown.
            if (await CheckNetworkAndShowErrorOnFailure())
            {
                await DeleteModalPopupCommandAsync();
            }
        }

        private async Task DeleteModalPopupCommandAsync()
        {
            var modalModel = SetModalProperties("mobile.profile.phonedelete.yourphone", "myaccounts_piggybankgoal_popup_icon.svg", "mobile.profile.phonedelete.confirm", "mobile.profile.seelist.deleteconfirmbtnaria", "mobile.profile.phonedelete.cancel");
            var content = new ConfirmationPopup(modalModel);
            // The handler reads GlobalConstants.ModalPopupResult rather than isResult; the try
            // covers the request, toast, refresh and navigation, so a failure in any of them is
            // logged and shows the generic error.
            content.Closed += async (sender, isResult) =>
            {
                try
                {
                    if (GlobalConstants.ModalPopupResult)
                    {
                        FillModelForPhone(true);
                        // A null delete result or one without Rsa shows the failure message
                        // instead of the success toast and navigation.
                        var deleteResponse = await _profileService.UpdatePhoneNumbers(UpdatePhoneRequest);
                        // Success needs only a non-null Rsa; the action and recommendation are not
                        // read on this path.
                        if (deleteResponse?.Rsa == null)
                        {
                            DIPSActivityIndicator.Hide();
                            await ShowFailureAsync();
                            // This return skips the final hide below, but the spinner has already
                            // been hidden.
                            return;
                        }
                        WorkPhoneValue = "";

                        //Hide the loader
                        DIPSActivityIndicator.Hide();

                        // Show Toast message after successful deletion
                        var toastOptions = new ToastOptions
                        {
                            BackgroundColor = Color.Black,
                            IsRtl = false,
                            MessageOptions = new MessageOptions
                            {
                                Message = "Phone was deleted successfully",
                                Foreground = Color.White
                            }
                        };

                        await Shell.Current.ShowToastAsync(toastOptions);
                        // A 200 ms pause and then a 6000 ms spinner come before the flag changes
                        // and the profile refresh.
                        await Task.Delay(200);

                        DIPSActivityIndicator.Show();
                        await Task.Delay(6000);
                        // UpdateWorkPhone is switched off and DeleteWorkPhone on before
                        // RefreshProfileAsync and the back navigation.
                        GlobalConstants.UpdateWorkPhone = false;
                        GlobalConstants.DeleteWorkPhone = true;
                        await RefreshProfileAsync();
                        //Move back to personal information
                        await Shell.Current.GoToAsync($"{AppConstants.BackRoute}");
                    }
                }
                catch (Exception exp)
                {
                    Jalvitor.Extensions.ExceptionExtensions.Log(exp);
                    DIPSActivityIndicator.Hide();
                    ShowGenericError();
                }

                //Hide loader
                DIPSActivityIndicator.Hide();
            };

            await PopupNavigation.Instance.PushAsync(content);
        }

        #endregion

        private async Task ExecuteSubmitAsync()
        {
            if (await CheckNetworkAndShowErrorOnFailure())
            {
                DIPSActivityIndicator.Show();
                await Task.Delay(600);//This is done to give enough time where the spinner starts during pre request phase

                // Fills the number from WorkPhoneEntryValue with the work type, rebuilding the
                // request if a previous submit nulled it.
                FillModelForPhone();
                try
                {
                    var phoneUpdateResponse = await _profileService.UpdatePhoneNumbers(UpdatePhoneRequest);

                    // A null response or Rsa skips both branches and ends at the failure message.
                    if (phoneUpdateResponse != null && phoneUpdateResponse.Rsa != null)
                    {
                        // Lowercasing makes the allow check case-insensitive; a null
                        // recommendation throws into the catch block.
                        if (phoneUpdateResponse.Rsa.RsaRecommendation.ToLowerInvariant() != "allow")
                        {
                            DIPSActivityIndicator.Hide();

                            // Dismissing the verification prompt returns with no success;
                            // confirming continues to the same spinner and success steps as the
                            // allow branch.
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
                        // An allow answer needs no prompt: hide, a 100 ms pause, a 600 ms spinner,
                        // hide, then SuccessActionAsync.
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
                    Jalvitor.Extensions.ExceptionExtensions.Log(exp);
                    DIPSActivityIndicator.Hide();
                    ShowGenericError();
                }
                finally
                {
                    // Runs on every path, including the early returns, so each submit starts by
                    // rebuilding the request.
                    UpdatePhoneRequest = null;
                    GC.Collect();
                }
            }
        }

        private async Task<ConfirmationStatus> ConfirmVerificationAsync()
        {
            // Loads the phone warning recommendation, then shows the confirmation with the
            // work-phone alert title and verify button strings and returns the user's choice.
            var confirmationType = await GetPhoneWarningRecommendationAsync("mobile.wrappertxt.recommendationyellow", "");
            return await ShowConfirmationAsync("mobile.profile.personalinformation.workphone.infludatalert", "mobile.global.verify");
        }

        #endregion
    }
}
