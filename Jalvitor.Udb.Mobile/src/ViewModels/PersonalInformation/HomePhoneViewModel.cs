/*
 * Edits the customer's home phone number. The constructor takes the customer details from the API
 * handler. Initialize copies the stored home and mobile digits into the bound values, and typing
 * in the masked entry reduces the text to digits. Submit checks the network, builds a request with
 * one home phone entry, and posts it to the phone endpoint; an OK response marks success,
 * refreshes the layout and goes back. The delete path posts the same kind of request and sends a
 * success message through MessagingCenter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Input;
using System.Net;
using Xamarin.Forms;
using Jalvitor.FinancialPortal;
using Jalvitor.Udb.Mobile.Core.ViewModels.Base;
using Jalvitor.Udb.Models.Profile;
using Jalvitor.Udb.Client.Enums;
using Jalvitor.Udb.Mobile.Core.Extensions;
using Jalvitor.Elrilia.Models.Profile;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;

namespace Jalvitor.Udb.Mobile.ViewModels.PersonalInformation
{
    public sealed partial class HomePhoneViewModel : PersonalInformationBaseViewModel
    {
        /// <summary>
        /// Initialize reads phone numbers from clientDetailsResponse without a null check, so the
        /// handler's details must be loaded before this screen opens.
        /// </summary>
        public HomePhoneViewModel(ILayoutManager layoutManager, IPersonalInfoApiHandler personalInfoApiHandler)
            : base(layoutManager, personalInfoApiHandler)
        {
            // The customer's details as the personal information screen last loaded them.
            clientDetailsResponse = personalInfoApiHandler.CustomerDetails;
        }

        #region Properties

         /// <summary>
         /// Cleared in Initialize and then recomputed right away by EnabledOrDisableSubmitButton.
         /// </summary>
         public bool SubmitEnabled { set => RaiseAndUpdate(ref submitEnabled, value); }
        /// <summary>
        /// Digits-only number that FillModelForPhone sends and UpdateLabelColor scores.
        /// </summary>
        public string HomePhoneValue { set => RaiseAndUpdate(ref homePhoneValue, value); }
        public string PhoneNumberErrorMessage { set => RaiseAndUpdate(ref PhoneNumberError, value); }
        /// <summary>
        /// Raw masked text; OnHomePhoneEntryChangeEvent derives HomePhoneValue from it.
        /// </summary>
        public string HomePhoneEntryValue { set => RaiseAndUpdate(ref homePhoneEntryValue, value); }

        public string MobileNumber { set => RaiseAndUpdate(ref mobilePhone, value); }
        /// <summary>
        /// Rebuilt on each FillModelForPhone call, so each post carries a fresh request.
        /// </summary>
        public CustomerPhoneNumbersRequest UpdatePhoneRequest { set => RaiseAndUpdate(ref updatePhoneRequest, value); }

        /// <summary>
        /// The constructor writes the field directly, so the initial value raises no notification.
        /// </summary>
        public CustomerDetailsResponse ClientDetailsResponse { set => RaiseAndUpdate(ref clientDetailsResponse, value); }
        public bool IsPhoneValid { set => RaiseAndUpdate(ref isPhoneValid, value); }
        #endregion

        #region Commands

        public ICommand SubmitCommand { get => submitCommand; set => RaiseAndUpdate(ref submitCommand, value); }
        public ICommand DeleteModalPopupCommand { set => RaiseAndUpdate(ref deleteModalPopupCommand, value); }
        public ICommand MobileUnfocusedCommand { set => RaiseAndUpdate(ref mobileUnfocusedCommand, value); }

        #endregion

        #region Methods

        public sealed override void Initialize()
        {
            try
            {
                
                    IsBusy = false;
                    SubmitEnabled = false;
                    oldVal = string.Empty;
                    IsPhoneValid = true;
                    // Null when the details hold no phone numbers or no home phone.
                    HomePhoneValue = clientDetailsResponse.PhoneNumbers?.HomePhone?.PhoneDigits;
                    MobileNumber = clientDetailsResponse.PhoneNumbers?.MobilePhone?.PhoneDigits;
                    EnabledOrDisableSubmitButton();
            }
            catch (Exception ex)
            {
                ExceptionService.HandleException(ex);
            }
        }

        /// <summary>
        /// Initialize commands
        /// </summary>
        public sealed override void InitializeCommands()
        {
            SubmitCommand = new Command(ExecuteSubmitAsync);
            DeleteModalPopupCommand = new Command(DeleteModalPopupCommandAsync);
            MobileUnfocusedCommand = new Command(MobileUnfocusedAction);
            base.InitializeCommands();
        }

        /// <summary>
        /// Keeps only the digits, so "(555) 123-4567" gives "5551234567"; a null or empty entry
        /// leaves the value empty and turns a null entry into an empty string.
        /// </summary>
        public void OnHomePhoneEntryChangeEvent()
        {
            HomePhoneValue = string.Empty;
            if (!string.IsNullOrEmpty(homePhoneEntryValue))
            {
                string unmaskedNumber = (from c in homePhoneEntryValue where char.IsDigit(c) select c).Aggregate("", (current, c) => current + c);
                HomePhoneValue = unmaskedNumber;
            }
            else
            {
                homePhoneEntryValue = string.Empty;
            }          
        }

        /// <summary>
        /// Execute submit asynchronous
        /// </summary>
        private async void ExecuteSubmitAsync()
        {
            try
            {
                // When offline nothing is posted; only a network alert event is tracked.
                if (await NetworkService.IsConnectionAvailable())
                {
                    IsBusy = true;
                    StateHasChanged = false;
                    // FillModelForPhone contains no await, so it finishes building
                    // updatePhoneRequest before the post below reads it.
                    FillModelForPhone();
                    ExceptionService.CustomerDetailsResponse = clientDetailsResponse;
                    var response = await APISession.FinancialPortalService.PostAsyncNoData("Profile/customerPersonalInfo/phone", updatePhoneRequest, CancellationToken.None, new Dictionary<string, string>());
                    
                    // Any other status code leaves the screen in place with no success flag.
                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        IsChangeSuccess = true;
                        PageLabelColor = UpdateLabelColor(homePhoneValue, PhoneNumberError, oldVal, homePhoneValue);
                        await UpdateCardAndPageLayout();
                        // The personal information rows open this screen as a page.
                        await ExecuteBackButtonAsync();
                    }

                }
                else
                {
                    await Tracker.TrackUIEventAsync(PrisatixMonitor.UIEvents.NetworkAlert, this.GetType().Name);
                }
            }
            catch(Exception ex)
            {
                ExceptionService.HandleException(ex);
            }

        }

        /// <summary>
        /// Fill modal
        /// </summary>
        private async void FillModelForPhone(bool isDelete = false)
        {
            // A new request each time keeps entries from an earlier submit out of this one.
            UpdatePhoneRequest = new CustomerPhoneNumbersRequest();
            var homePhone = new CustomerPhoneNumbers()
            {
                PhoneDigits = !string.IsNullOrEmpty(homePhoneValue)? homePhoneValue?.Trim() : string.Empty,
                Type = isDelete ? Constants.HomeString : Constants.HomeString,
                Number = string.Empty
            };
            updatePhoneRequest.PhoneNumbers.Add(homePhone);
        }

        /// <summary>
        /// Mobile unfocused action
        /// </summary>
        private async void MobileUnfocusedAction()
        {
            // Submit state and layout are updated only when the phone field scores 0.
            PageLabelColor = UpdateLabelColor(homePhoneValue, PhoneNumberError, oldVal, homePhoneValue);
            if (PageLabelColor == 0)
            {
                EnabledOrDisableSubmitButton();
                await UpdateCardAndPageLayout();
            }
        }

        /// <summary>
        /// Delete modal popup command asynchronous
        /// </summary>
        private void DeleteModalPopupCommandAsync()
        {
            // Only non-iOS platforms get the delete success message from here.
            if (!Device.RuntimePlatform.Equals(Device.iOS))
            {
                MessagingCenter.Send(Constants.Message, Constants.SuccessMessage, Constants.DeleteSuccessPhone);
            }
        }
        /// <summary>
        /// Delete account info asynchronous
        /// </summary>
        private async void DeleteActionAsync()
        {
            // Builds the home phone request the same way as submit and posts it to the same
            // endpoint.
            FillModelForPhone(true);
            var response = await APISession.FinancialPortalService.PostAsyncNoData("Profile/customerPersonalInfo/phone", updatePhoneRequest, CancellationToken.None, new Dictionary<string, string>());
            if (response.StatusCode == HttpStatusCode.OK)
            {
                // The success broadcast comes before the submit state and layout are refreshed.
                MessagingCenter.Send(Constants.Message, Constants.SuccessMessage, Constants.DeleteSuccess);
                EnabledOrDisableSubmitButton();
                await UpdateCardAndPageLayout();
            }
        }
        #endregion
    }
}
