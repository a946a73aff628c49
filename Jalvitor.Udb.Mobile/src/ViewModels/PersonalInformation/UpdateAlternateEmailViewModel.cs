/*
 * Lets the user replace or delete the alternate e-mail address. Submit rejects a malformed address
 * with an alert before any network work. It then sends the entry with the alternate type code,
 * saves the old address in preferences, and on an ACCEPT/Allow answer asks for risk confirmation
 * before the success action. Delete opens a confirmation popup whose Closed handler sends an empty
 * address with the same type code; on acceptance it clears the stored value, shows a toast, sets
 * the global update/delete flags, refreshes the profile and navigates back. Both paths share
 * UpdateEmailRequest, which submit sets to null when it ends.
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
using Xamarin.Essentials;
using Xamarin.Forms;
using Jalvitor.Elrilia.Models.Profile;
using Jalvitor.Udb.Mobile.Utilities.Commands;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Views.Popups;
using Preferences = Jalvitor.Udb.Mobile.Core.Services.General.Preferences;


namespace Jalvitor.Udb.Mobile.ViewModels.PersonalInformation
{
    public sealed class UpdateAlternateEmailViewModel : PersonalInformationBaseViewModel
    {
        public UpdateAlternateEmailViewModel(ILayoutManager layoutManager, IPersonalInfoApiHandler personalInfoApiHandler)
            : base(layoutManager, personalInfoApiHandler)
        {
        }

        #region fields/properties

        public bool SubmitEnabled { get; set; }
        /// <summary>
        /// The address on file; submit saves it as the old value and a successful delete blanks it.
        /// </summary>
        public string AlternateEmailValue { get; set; }
        public string UpdateAlternateEmailEntryValue { get; set; }
        public CustomerEmailsRequest UpdateEmailRequest { get; set; }
        public CustomerDetailsResponse ClientDetailsResponse { get; set; }
        public bool IsEmailValid { get; set; }

        #endregion

        #region Commands
        public ICommand SubmitCommand { get; set; }
        public ICommand DeleteModalPopupCommand { get; set; }

        public ICommand InputFocusedCommand { get; set; }
        #endregion

        #region Methods
        public override void Initialize()
        {
            SubmitEnabled = false;
            IsEmailValid = false;
            UpdateEmailRequest = new CustomerEmailsRequest();
            UpdateAlternateEmailEntryValue = string.Empty;
        }
        public override void InitializeCommands()
        {
            // The focus command casts its parameter to string; DeleteModalPopupCommand goes
            // straight to the popup with no network check first.
            SubmitCommand = new AsyncCommand(_ => SubmitActionAsync());
            InputFocusedCommand = new AsyncCommand(field => InputFocusedActionAsync((string)field));
            DeleteModalPopupCommand = new AsyncCommand(DeleteModalPopupCommandAsync);

        }
        private async Task SubmitActionAsync()
        {
            // Format is checked here as well as on entry change, so an address that fails
            // Utility.IsValidEmail stops at this alert before the spinner appears.
            if (Utility.IsValidEmail(UpdateAlternateEmailEntryValue) == false)
            {
                await Application.Current.MainPage.DisplayAlert("Invalid Email", "Email format is not correct", "Ok");
                return;
            }
            if (await CheckNetworkAndShowErrorOnFailure())
            {
                DIPSActivityIndicator.Show();
                await Task.Delay(600);//This is done to give enough time where the spinner starts during pre request phase

                // The finally block below nulls the request after each submit, and delete reuses
                // this property too, so both recreate it on demand.
                if (UpdateEmailRequest == null) { UpdateEmailRequest = new CustomerEmailsRequest(); }
                UpdateEmailRequest.EmailAddress = UpdateAlternateEmailEntryValue;
                // Always the alternate code here, whereas the primary view model picks its code at
                // navigation.
                UpdateEmailRequest.EmailTypeCode = AppConstants.AlternateEmailTypeCode;
                // Store old email value to verify whether changed or not
                Preferences.Set("profileOldEmail", AlternateEmailValue);

                try
                {
                    var emailUpdateResponse = await _profileService.UpdateEmail(UpdateEmailRequest);

                    if (emailUpdateResponse != null)
                    {
                        // Exact, case-sensitive matches of "ACCEPT" and "Allow" are needed; a null
                        // Rsa throws into the catch block.
                        if (emailUpdateResponse.Rsa.Action.Equals("ACCEPT") 
                            && emailUpdateResponse.Rsa.RsaRecommendation.Equals("Allow"))
                        {
                            DIPSActivityIndicator.Hide();

                            // Dismissing the risk dialog returns; accepting leads to the 100 ms
                            // pause, the unsubscribe, a 600 ms spinner and then the success
                            // action.
                            var confirmationStatus = await ConfirmRiskAsync();

                            if (confirmationStatus == ConfirmationStatus.Dismissed)
                            {
                                return;
                            }

                            await Task.Delay(100);
                            UnSubscribeFromPhoneVerification();

                            DIPSActivityIndicator.Show();
                            await Task.Delay(600);

                            DIPSActivityIndicator.Hide();
                            SuccessActionAsync();
                        }
                        else
                        {
                            // Any other answer only hides the spinner and returns, with no message
                            // or prompt on this path.
                            DIPSActivityIndicator.Hide();
                        }
                        return;
                    }
                    // A null response hides the spinner and shows a failure message.
                    DIPSActivityIndicator.Hide();
                    ShowGenericError();
                }
                catch(Exception exp)
                {
                    // Failures in the call or in reading the answer are logged and replaced by the
                    // generic error, and the request is still cleared in finally.
                    Jalvitor.Extensions.ExceptionExtensions.Log(exp);
                    DIPSActivityIndicator.Hide();
                    ShowGenericError();
                }
                finally
                {
                    UpdateEmailRequest = null;
                    GC.Collect();
                }
            }
        }

        private async Task<ConfirmationStatus> ConfirmRiskAsync()
        {
            // Loads the risk recommendation, then shows the confirmation with the alternate-email
            // title and accept-risk button strings and returns what the user chose.
            var confirmationType = await GetRiskRecommendationAsync("mobile.wrappertxt.recommendationred", "");
            var confirmationStatus = await ShowConfirmationAsync("mobile.profile.personalinformation.alternateemail.changeemseclog", "mobile.wrappertxt.acceptrisknstart");//Title = Change alternate email, Button Text = Accept risk & continue
            return confirmationStatus;
        }

        /// <summary>
        /// On Alternate Email textbox changes, fires this method.
        /// </summary>
        public void OnPrimaryEmailEntryChangeEvent()
        {
            // IsNullOrEmpty lets a null entry mark the address invalid without calling the
            // validator.
            if (string.IsNullOrEmpty(UpdateAlternateEmailEntryValue))
            {
                IsEmailValid = false;
            }
            else
            {
                IsEmailValid = Utility.IsValidEmail(UpdateAlternateEmailEntryValue);
            }
        }

        #region UI and Action part of fields

        private async Task InputFocusedActionAsync(string field)
        {
            if (string.IsNullOrEmpty(field)) return;

            // Only this field name clears the entry; any other name is ignored.
            switch (field)
            {
                case "MobilefullBorderWithOutShadowView":
                    UpdateAlternateEmailEntryValue = string.Empty;
                    break;
            }
        }
        
        //Deleting the alternate email
        private async Task DeleteModalPopupCommandAsync()
        {
            // The popup is built from these five strings, and the Closed handler is attached
            // before the popup is pushed so that it runs when the popup closes.
            var modalModel = SetModalProperties("mobile.profile.phonedelete.yourphone", "myaccounts_piggybankgoal_popup_icon.svg", "mobile.profile.phonedelete.confirm", "mobile.profile.seelist.deleteconfirmbtnaria", "mobile.profile.phonedelete.cancel");
            var content = new ConfirmationPopup(modalModel);
            content.Closed += async (sender, isResult) =>
            {
                // The decision is read from GlobalConstants.ModalPopupResult, not from the
                // handler's isResult argument; when it is false only the final spinner hide runs.
                if (GlobalConstants.ModalPopupResult)
                {
                    if (UpdateEmailRequest == null) { UpdateEmailRequest = new CustomerEmailsRequest(); }
                    // An empty address with the alternate type code is how deletion is sent; the
                    // toast shows only when the service accepts the deletion.
                    UpdateEmailRequest.EmailAddress = "";
                    UpdateEmailRequest.EmailTypeCode = AppConstants.AlternateEmailTypeCode;
                    try
                    {
                        // A null Rsa throws here and is handled by the catch below; both failure
                        // paths return before AlternateEmailValue is cleared.
                        var deleteResponse = await _profileService.UpdateEmail(UpdateEmailRequest);
                        if (deleteResponse == null
                            || !deleteResponse.Rsa.Action.Equals("ACCEPT")
                            || !deleteResponse.Rsa.RsaRecommendation.Equals("Allow"))
                        {
                            DIPSActivityIndicator.Hide();
                            ShowGenericError();
                            return;
                        }
                    }
                    catch (Exception exp)
                    {
                        Jalvitor.Extensions.ExceptionExtensions.Log(exp);
                        DIPSActivityIndicator.Hide();
                        ShowGenericError();
                        return;
                    }
                    // Cleared only after an accepted deletion, so a failed deletion leaves the
                    // displayed address in place.
                    AlternateEmailValue = "";

                    //Hide the loader
                    DIPSActivityIndicator.Hide();

                    // Show Toast message after successful deletion
                    var toastOptions = new ToastOptions
                    {
                        BackgroundColor = Color.Black,
                        IsRtl = false,
                        MessageOptions = new MessageOptions
                        {
                            Message = "Email was deleted successfully",
                            Foreground = Color.White
                        }
                    };

                    await Shell.Current.ShowToastAsync(toastOptions);

                    // After the toast, a 200 ms pause and a 6000 ms spinner run before the flags
                    // change and the profile refresh starts.
                    await Task.Delay(200);

                    DIPSActivityIndicator.Show();
                    await Task.Delay(6000);
                    // UpdateAlternateEmail is switched off and DeleteAlternateEmail on before
                    // RefreshProfileAsync and the navigation back to the previous route.
                    GlobalConstants.UpdateAlternateEmail = false;
                    GlobalConstants.DeleteAlternateEmail = true;
                    await RefreshProfileAsync();
                    //Move back to personal information
                    await Shell.Current.GoToAsync($"{AppConstants.BackRoute}");
                }

                //Hide loader
                DIPSActivityIndicator.Hide();
            };

            await PopupNavigation.Instance.PushAsync(content);
        }
        #endregion

        #endregion
    }

}
