/*
 * Lets the user submit a new e-mail address and steers the server's risk answer through
 * confirmation dialogs. OnNavigating decides whether the address goes into the primary or the
 * alternate slot, and OnPrimaryEmailEntryChangeEvent keeps IsEmailValid in step with the entry.
 * The submit command checks the network, fills one CustomerEmailsRequest, saves the old address in
 * preferences and calls UpdateEmail. An ACCEPT/Allow answer leads to a risk confirmation and then
 * the success action, any other answer leads to a verification prompt, and a null answer or an
 * exception shows an error; the request object is cleared after every attempt.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Extensions;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.Core.ViewModels.Base;
using Jalvitor.Udb.Models;
using Jalvitor.Udb.Models.Profile;
using Xamarin.Essentials;
using Xamarin.Forms;
using Jalvitor.Elrilia.Models.Profile;
using Jalvitor.Udb.Mobile.Utilities.Commands;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Preferences = Jalvitor.Udb.Mobile.Core.Services.General.Preferences;

namespace Jalvitor.Udb.Mobile.ViewModels.PersonalInformation
{
    public sealed class PrimaryEmailViewModel : PersonalInformationBaseViewModel
    {
        public PrimaryEmailViewModel(ILayoutManager layoutManager, IPersonalInfoApiHandler personalInfoApiHandler)
            : base(layoutManager, personalInfoApiHandler)
        {
        }

        #region fields/properties

        public bool SubmitEnabled { get; set; }
        public string PrimaryEmailValue { get; set; }
        public string PrimaryEmailEntryValue { get; set; }
        public CustomerEmailsRequest UpdateEmailRequest { get; set; }
        public CustomerDetailsResponse ClientDetailsResponse { get; set; }
        public bool IsEmailValid { get; set; }
        public int BackButtonClickCounter { get; set; }
        /// <summary>
        /// Type code sent with the request; it starts as the primary code and only OnNavigating
        /// replaces it, so navigation must happen before submit for the alternate slot to be used.
        /// </summary>
        string _emailTypeCode = AppConstants.PrimaryEmailTypeCode;

        #endregion

        #region Commands

        public ICommand SubmitCommand { get; set; }
        public ICommand InputFocusedCommand { get; set; }
        public ICommand BackButtonCommand { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// PrimaryEmailEntryValue must not be null after this, because
        /// OnPrimaryEmailEntryChangeEvent reads its Length directly.
        /// </summary>
        public override void Initialize()
        {
            SubmitEnabled = false;
            IsEmailValid = false;
            UpdateEmailRequest = new CustomerEmailsRequest();
            PrimaryEmailEntryValue = string.Empty;
            BackButtonClickCounter = 0;
        }

        /// <summary>
        /// The slot the address is saved in: the add e-mail button hands the alternate one (1) when a
        /// primary is on file.
        /// </summary>
        public override void OnNavigating<TParam>(TParam parameter)
            => _emailTypeCode = (parameter as Tuple<Tuple<string, int>, System.Collections.Generic.List<Tuple<int, string>>>)?.Item1.Item2 == 1 ? AppConstants.AlternateEmailTypeCode : AppConstants.PrimaryEmailTypeCode;

        /// <summary>
        /// The focus command casts its parameter to string, so a non-string parameter throws
        /// InvalidCastException while null passes through.
        /// </summary>
        public override void InitializeCommands()
        {
            SubmitCommand = new AsyncCommand(_ => ExecuteSubmitAsync());
            InputFocusedCommand = new AsyncCommand(field => InputFocusedActionAsync((string)field));
            BackButtonCommand = new AsyncCommand(ExecuteBackButtonAsync);
        }

        /// <summary>
        /// On Primary Email textbox changes, fires this method.
        /// </summary>
        public void OnPrimaryEmailEntryChangeEvent()
        {
            // Empty input is marked invalid without calling the validator; any other text takes
            // Utility.IsValidEmail's result.
            if(PrimaryEmailEntryValue.Length == 0)
            {
                IsEmailValid = false;
            }
            else
            {
                IsEmailValid = Utility.IsValidEmail(PrimaryEmailEntryValue);
            }
        }

        private async Task ExecuteSubmitAsync()
        {
            if (await CheckNetworkAndShowErrorOnFailure())
            {
                DIPSActivityIndicator.Show();
                await Task.Delay(600);//This is done to give enough time where the spinner starts during pre request phase

                // The finally block nulls the request after every attempt, including dismissed
                // confirmations, so it is rebuilt here on the next submit.
                if (UpdateEmailRequest == null) { UpdateEmailRequest = new CustomerEmailsRequest(); }
                UpdateEmailRequest.EmailAddress = PrimaryEmailEntryValue;
                UpdateEmailRequest.EmailTypeCode = _emailTypeCode;
                // Store old email value to verify whether changed or not
                Preferences.Set("profileOldEmail", PrimaryEmailValue);
                
                // Preferences already holds the old address at this point, whatever the outcome of
                // the update below.
                try
                {
                    var emailUpdateResponse = await _profileService.UpdateEmail(UpdateEmailRequest);

                    if (emailUpdateResponse != null)
                    {
                        // Both comparisons are case-sensitive, so only exactly "ACCEPT" and
                        // "Allow" take this branch; a null Rsa throws and lands in the catch
                        // block.
                        if (emailUpdateResponse.Rsa.Action.Equals("ACCEPT") 
                            && emailUpdateResponse.Rsa.RsaRecommendation.Equals("Allow"))
                        {
                            DIPSActivityIndicator.Hide();

                            // Dismissing the risk dialog returns without success, and the finally
                            // block still clears the request.
                            var confirmationStatus = await ConfirmRiskAsync();

                            if (confirmationStatus == ConfirmationStatus.Dismissed)
                            {
                                return;
                            }

                            // After confirmation the spinner is shown again for 600 ms, then
                            // hidden before SuccessActionAsync runs.
                            await Task.Delay(100);
                            UnSubscribeFromPhoneVerification();

                            DIPSActivityIndicator.Show();
                            await Task.Delay(600);

                            DIPSActivityIndicator.Hide();
                            SuccessActionAsync();
                        }
                        else
                        {
                            DIPSActivityIndicator.Hide();
                            // Any other answer asks the user to verify; neither choice in this
                            // dialog reaches the success path in this method.
                            var confirmationStatus = await ConfirmVerificationAsync();

                            if (confirmationStatus == ConfirmationStatus.Dismissed)
                            {
                                return;
                            }
                        }
                        return;
                    }
                    DIPSActivityIndicator.Hide();

                    await ShowFailureAsync();
                }
                catch(Exception exp)
                {
                    // Any exception from the call or from reading Rsa is logged and replaced by
                    // the generic error, with the spinner hidden first.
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

        private async Task<ConfirmationStatus> ConfirmVerificationAsync()
        {
            // Loads the warning recommendation first, then shows the confirmation with the
            // primary-email alert title and verify button strings and returns the user's choice.
            var confirmationType = await GetWarningRecommendationAsync("mobile.wrappertxt.recommendationyellow", "");
            return await ShowConfirmationAsync("mobile.profile.personalinformation.primaryemail.infludatalert", "mobile.global.verify");
        }

        private async Task<ConfirmationStatus> ConfirmRiskAsync()
        {
            // Same order as ConfirmVerificationAsync but with the risk recommendation and the
            // accept-risk button string.
            var confirmationType = await GetRiskRecommendationAsync("mobile.wrappertxt.recommendationred", "");
            var confirmationStatus = await ShowConfirmationAsync("mobile.profile.personalinformation.primaryemail.changeemseclog", "mobile.wrappertxt.acceptrisknstart");//Title = Change primary email, Button Text = Accept risk & continue
            return confirmationStatus;
        }

        #region UI and Action part of fields

        private async Task InputFocusedActionAsync(string field)
        {
            // Null or empty names are ignored, and only the one field name below clears the entry;
            // any other name has no effect.
            if (string.IsNullOrEmpty(field)) return;

            switch (field)
            {
                case "MobilefullBorderWithOutShadowView":
                    IconsActionAsync();
                    break;
            }
        }

        private void IconsActionAsync()
        {
            PrimaryEmailEntryValue = string.Empty;
        }

        #endregion

        #endregion
    }
}
