/*
 * Handles the server-facing work of the personal-information enrollment step. Navigation query
 * values arrive through ApplyQueryAttributes, which loads the enrollment type and records whether
 * the page serves a secondary applicant. When Next is pressed for a primary applicant, the SSN and
 * date of birth go to the enrollment API, the local profile and the settings store.
 * UpdateCallAsync then links the application to the user's credential, and only if it succeeds is
 * the occupation sent and the next view chosen. A secondary applicant skips all of this and only
 * navigates. The errorMethod field is shared by OnButtonNextCommandAsync and UpdateOccupation and
 * decides whether the occupation is sent.
 */
using Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain;
using Jalvitor.Financial.Portal.Api.Core.Domain;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Models;
using Jalvitor.Udb.Models.Attributes;
using Jalvitor.Udb.Models.Enrollment.Application;
using Jalvitor.Udb.Models.Enrollment.Bundling;
using Jalvitor.Udb.Models.Enrollment.Common;
using Jalvitor.Udb.Models.Enrollment.EnrollWorkflow;
using Jalvitor.Udb.Models.Enums;
using Jalvitor.Udb.Models.Profile;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using Application = Xamarin.Forms.Application;
using StringResources = Jalvitor.Udb.Mobile.Resources.StringResources;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    public partial class PersonalInfoViewModel
    {
        /// <summary>
        /// Called with the navigation query. The page stays in its loading state until
        /// OnNavigatingTo finishes, and a null query leaves IsDataLoading untouched.
        /// </summary>
        public async void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            if (query != null)
            {
                // A missing key, or a value that bool.TryParse rejects, leaves isSecondary false,
                // so the page defaults to the primary applicant; "True" and "true" both parse to
                // true.
                query.TryGetValue(nameof(IsSecondaryApplicant), out string isSecondaryApplicant);
                bool.TryParse(isSecondaryApplicant, out bool isSecondary);
                await OnNavigatingTo(query, isSecondary);
                IsDataLoading = false;
            }
        }

        /// <summary>
        /// Handler for the Next button. On the primary path _dateOfBirth must hold a value, because
        /// .Value on a null DateTime? throws InvalidOperationException.
        /// </summary>
        private async Task OnButtonNextCommandAsync(object obj)
        {
            // Uses the typed SSN with its dashes removed, so "111-22-3333" becomes "111223333".
            // When nothing was typed, it falls back to the masked text already held.
            string ssnNumber = ((_ssnNumber == null) || (_ssnNumber == ""))? _maskedSSNNumber:_ssnNumber.Replace("-", "");
            var result = false;
            if (IsSecondaryApplicant == false)
            {
                // The product is fetched twice: EnrollmentProductId is read from this first
                // result, while the null check and Checking are read from the second.
                var conditionalDepositProducts = await this._enrollUserApiHandler.GetApplicationProductAsync(new ApplicationProductRequest(ApplicationID.ApplicationGuid)).ConfigureAwait(true);
                var response = await this._enrollUserApiHandler.GetApplicationProductAsync(new ApplicationProductRequest(ApplicationID.ApplicationGuid)).ConfigureAwait(true);
                if (response != null)
                {
                    // Any product id other than 1 sends the SSN and date of birth to the server.
                    // For id 1 this update is skipped, but the rest of the path still runs.
                    if (conditionalDepositProducts.EnrollmentProductId != 1)
                    {
                        // The server request carries the date as day/month/year, so 7 March 1990
                        // becomes "07/03/1990", while the setting saved below stores "1990-03-07".
                        UdbUpdateSsnDobRequest request = new UdbUpdateSsnDobRequest()
                        {
                            DateAsString = this._dateOfBirth.Value.ToString("dd/MM/yyyy"),
                            Ssn = ssnNumber,
                            ApplicationId = this.ApplicationID.ApplicationGuid
                        };
                        var updateResponse = await this._enrollUserApiHandler.UpdateSsnDobAsync(request).ConfigureAwait(true);
                    }


                    await _keyboardService.HideKeyBoardAsync();

                    // Update UDB profile with new SSN/DOB
                    if (this.udbUser == null)
                    {
                        // The profile is loaded only when not yet cached in udbUser.
                        // UpdateCallAsync later reads its profile ids from there.
                        this.udbUser = await this._udbProfileService.GetUdbUserAsync().ConfigureAwait(true);
                    }
                    if (this.udbUser != null)
                    {
                        this.udbUser.DateofBirthValue = this._dateOfBirth.Value;
                        this.udbUser.Ssn = ssnNumber;
                        // Besides the new SSN and date of birth, the local profile's user type is
                        // set to Member before it is saved.
                        this.udbUser.UserTypeValue = UserType.Member;
                        this._udbProfileService.UpdateUdbUser(this.udbUser);

                    }
                    // Only a non-empty user name overwrites the saved setting; the SSN and date of
                    // birth are always written on this path.
                    if (!this._userName.Equals(string.Empty))
                    {
                        SettingsRequestHandler.SetValue(SettingConstants.OnBoardingPersonalInfoSettings.PersonalInfoUserName, this._userName);
                    }
                    SettingsRequestHandler.SetValue(SettingConstants.OnBoardingPersonalInfoSettings.PersonalInfoSSN, ssnNumber);
                    SettingsRequestHandler.SetValue(SettingConstants.OnBoardingPersonalInfoSettings.PersonalInfoDOB, this._dateOfBirth.Value.ToString("yyyy-MM-dd"));
                    // All the writes above happen before this call, so a failed UpdateCallAsync
                    // still leaves the new SSN and date of birth in the profile and settings.
                    result = await UpdateCallAsync(this.applicationProduct).ConfigureAwait(true);
                    if (result)
                    {
                        // Must be set before UpdateOccupation runs, because that method sends the
                        // occupation only while errorMethod equals UpdateOccupation.
                        errorMethod = ErrorMethod.UpdateOccupation;
                        await UpdateOccupation();
                        // A product with Checking true goes straight to application review; every
                        // other case lands on the conditional-deposit reminder view.
                        if (response.Checking != null && response.Checking == true)
                        {
                            var NavigationRequest = new NavigationRequest()
                                .SetDestination(ViewNames_CA.ApplicationReviewView)
                                .AddNavigationParameter(ViewNames_CA.IsEnrollment_CA, IsEnrollment_CA)
                                .AddNavigationParameter(ViewNames_CA.IsJalvitorSelect_CA, IsJalvitorSelect_CA);
                            await this._navigationService.NavigateToViewAsync(NavigationRequest).ConfigureAwait(false);
                        }
                        else {
                            // For a CD product, the debit-card choice and the CD flag are saved as
                            // settings, and IsCDPageActive is added to the navigation parameters;
                            // otherwise both are left out.
                            if (this.applicationProduct != null && (applicationProduct.IsCD == true))
                            {
                                // The card setting is the literal "Isopen" when the user has the
                                // debit card, and an empty string otherwise.
                                if (this._isHavingJalvitorDebitCard == true)
                                    SettingsRequestHandler.SetValue(SettingConstants.OnBoardingPersonalInfoSettings.PersonalInfoCardOpen, "Isopen");
                                else
                                    SettingsRequestHandler.SetValue(SettingConstants.OnBoardingPersonalInfoSettings.PersonalInfoCardOpen, "");
                                SettingsRequestHandler.SetValue(SettingConstants.OnBoardingPersonalInfoSettings.PersonalInfoCD, this._isCDPageActive.ToString());
                                var NavigationRequest = new NavigationRequest()
                                    .SetDestination(ViewNames_CA.ConditionalDepositReminderView)
                                    .AddNavigationParameter("IsCDPageActive", _isCDPageActive.ToString())
                                    .AddNavigationParameter(nameof(this.IsSecondaryApplicant), IsSecondaryApplicant.ToString())
                                    .AddNavigationParameter(ViewNames_CA.cameFrom, ViewNames_CA.PersonalInfoView)
                                    .AddNavigationParameter(ViewNames_CA.IsEnrollment_CA, IsEnrollment_CA)
                                    .AddNavigationParameter(ViewNames_CA.IsJalvitorSelect_CA, IsJalvitorSelect_CA);
                                await this._navigationService.NavigateToViewAsync(NavigationRequest).ConfigureAwait(false);
                            }
                            else
                            {
                                var NavigationRequest = new NavigationRequest()
                                    .SetDestination(ViewNames_CA.ConditionalDepositReminderView)
                                    .AddNavigationParameter(nameof(this.IsSecondaryApplicant), IsSecondaryApplicant.ToString())
                                    .AddNavigationParameter(ViewNames_CA.cameFrom, ViewNames_CA.PersonalInfoView)
                                    .AddNavigationParameter(ViewNames_CA.IsEnrollment_CA, IsEnrollment_CA)
                                    .AddNavigationParameter(ViewNames_CA.IsJalvitorSelect_CA, IsJalvitorSelect_CA);
                                await this._navigationService.NavigateToViewAsync(NavigationRequest).ConfigureAwait(false);
                            }
                        }
                           
                    }
                    else
                    {
                            // Failure branch: DataResponse picks which message is shown. For every
                            // status, both required-field labels are then cleared and
                            // InitiateTimer is called.
                            errorMethod = ErrorMethod.OnButtonNextCommandAsync;
                            // Not-found, already-used and service-down statuses write ErrorDetect.
                            // The date-of-birth mismatch and any unlisted status write ErrorDOB
                            // and reset DateOfBirth to IsMinDate.
                            switch (DataResponse)
                            {
                                case DataSourceStatus.CantFindRecord:
                                    LabelSSNError = false;
                                    ErrorDetect = _resourceManager.GetString("personalInfo_SSN_Error");
                                    break;

                                // This case leaves LabelSSNError at whatever value it already had.
                                case DataSourceStatus.RecordAlreadyUsed:

                                    ErrorDetect = _resourceManager.GetString("personalInfo_usedSSN_Error");
                                    break;

                                case DataSourceStatus.ServiceNotAavailable:
                                    LabelSSNError = false;
                                    ErrorDetect = _resourceManager.GetString("ErrorMessage_GeneralService");
                                    break;

                                case DataSourceStatus.DateOfBirthMissmatch:
                                    LabelSSNError = true;
                                    ErrorDOB = _resourceManager.GetString("personalInfo_SocialSecurityNumber");
                                    DateOfBirth = IsMinDate;
                                    break;

                                // Any unlisted status is shown like a date-of-birth mismatch,
                                // except that LabelSSNError is left as it was.
                                default:
                                    ErrorDOB = _resourceManager.GetString("personalInfo_SocialSecurityNumber");
                                    DateOfBirth = IsMinDate;
                                    break;
                            }
                            LabelRequiredErrorOccupation = false;
                            LabelRequiredError = false;
                            InitiateTimer();
                    }

                }
            }
            else
            {
                // Secondary applicant: no server or profile update happens here. Only the same
                // settings and navigation as the primary path's CD and non-CD branches run.
                if (this.applicationProduct != null && (applicationProduct.IsCD == true))
                {
                    if (this._isHavingJalvitorDebitCard == true)
                        SettingsRequestHandler.SetValue(SettingConstants.OnBoardingPersonalInfoSettings.PersonalInfoCardOpen, "Isopen");
                    else
                        SettingsRequestHandler.SetValue(SettingConstants.OnBoardingPersonalInfoSettings.PersonalInfoCardOpen, "");
                    SettingsRequestHandler.SetValue(SettingConstants.OnBoardingPersonalInfoSettings.PersonalInfoCD, this._isCDPageActive.ToString());
                    var NavigationRequest = new NavigationRequest()
                        .SetDestination(ViewNames_CA.ConditionalDepositReminderView)
                        .AddNavigationParameter("IsCDPageActive", _isCDPageActive.ToString())
                        .AddNavigationParameter(nameof(this.IsSecondaryApplicant), IsSecondaryApplicant.ToString())
                        .AddNavigationParameter(ViewNames_CA.cameFrom, ViewNames_CA.PersonalInfoView)
                        .AddNavigationParameter(ViewNames_CA.IsEnrollment_CA, IsEnrollment_CA)
                        .AddNavigationParameter(ViewNames_CA.IsJalvitorSelect_CA, IsJalvitorSelect_CA);
                    await this._navigationService.NavigateToViewAsync(NavigationRequest).ConfigureAwait(false);
                }
                else
                {
                    var NavigationRequest = new NavigationRequest()
                        .SetDestination(ViewNames_CA.ConditionalDepositReminderView)
                        .AddNavigationParameter(nameof(this.IsSecondaryApplicant), IsSecondaryApplicant.ToString())
                        .AddNavigationParameter(ViewNames_CA.cameFrom, ViewNames_CA.PersonalInfoView)
                        .AddNavigationParameter(ViewNames_CA.IsEnrollment_CA, IsEnrollment_CA)
                        .AddNavigationParameter(ViewNames_CA.IsJalvitorSelect_CA, IsJalvitorSelect_CA);
                    await this._navigationService.NavigateToViewAsync(NavigationRequest).ConfigureAwait(false);
                }
            }
        }
        /// <summary>
        /// Returns true only when all of these hold: the product update succeeds for a primary
        /// applicant, the identity lookup returns a positive CredentialId, and the product re-fetch
        /// returns something. In addition, the product type must be CA with a successful bundle
        /// call, or BundlesProducts. Every other outcome gives false.
        /// </summary>
        private async Task<bool> UpdateCallAsync(ApplicationProduct request)
        {
            bool result = false;

            try
            {

                var reqresponse = await this._enrollUserApiHandler.UpdateApplicationProductAsync(request).ConfigureAwait(true);
                if (reqresponse != null)
                {
                    // A secondary applicant never passes this check, so for it the method always
                    // returns false.
                    if ((reqresponse.IsSuccessful && reqresponse.Ids != null) && (this.IsSecondaryApplicant == false))
                    {
                        int id = reqresponse.Ids[0];
                        var identityUserInfo = await this._enrollUserApiHandler.GetIdentityUserInfoAsync(this._userName, this.ApplicationID.ApplicationGuid).ConfigureAwait(true);
                        if (identityUserInfo != null)
                            if (
                                identityUserInfo.IsSuccessful &&
                                identityUserInfo.CredentialId != null &&
                                identityUserInfo.CredentialId.HasValue &&
                                identityUserInfo.CredentialId.Value > 0)
                            {
                                // The re-fetched product is only null-checked; the branches below
                                // read this.applicationProduct instead.
                                var response = await this._enrollUserApiHandler.GetApplicationProductAsync(new ApplicationProductRequest(ApplicationID.ApplicationGuid)).ConfigureAwait(true);
                                if (response != null)
                                {
                                    if (this.applicationProduct.ProductType == ApplicationProductType.CA)
                                    {
                                        // The credential id and profile id are copied onto
                                        // request. The bundle request is then built from
                                        // this.applicationProduct, the identity info and the user
                                        // name, and its IsSuccessful becomes the result.
                                        request.CredentialIdRef = (int)identityUserInfo.CredentialId.Value;
                                        request.ProfileGuidRef = this.udbUser != null ? udbUser.UserProfileId : null;
                                        BundleApplication bundleApplication =
                                            GenerateBundleApplicationRequest(identityUserInfo, this.ApplicationID.ApplicationGuid, this.applicationProduct, this._userName);

                                        BundleProductResponse bundleProductResponse = await this._enrollUserApiHandler.BundleSavings(bundleApplication);

                                        result = bundleProductResponse?.IsSuccessful ?? false;
                                    }
                                    else if (this.applicationProduct.ProductType == ApplicationProductType.BundlesProducts)
                                    {
                                        request.CredentialIdRef = (int)identityUserInfo.CredentialId.Value;
                                        request.ProfileGuidRef = this.udbUser != null ? udbUser.UserProfileId : null;
                                        // For bundled products, no bundle call is made: the
                                        // credential id and profile guid are stored as settings,
                                        // and the step counts as successful.
                                        SettingsRequestHandler.SetValue(SettingConstants.EnrollSettings.CredentialId,
                                            request.CredentialIdRef?.ToString());
                                        SettingsRequestHandler.SetValue(SettingConstants.EnrollSettings.ProfileUserName,
                                            udbUser?.UserProfileGuid?.ToString());

                                        result = true;
                                    }
                                }
                            }
                    }
                }
            }
            catch (Exception)
            {
                // Exceptions from any call above are swallowed. Wherever one can be thrown, result
                // is still false, so the caller sees a failure.
                return result;
            }

            return result;
        }
        /// <summary>
        /// When the query has an IsExpired key, whatever its value, an expired-application alert is
        /// shown. Loading the enrollment type waits until the user closes it.
        /// </summary>
        private async Task OnNavigatingTo(IDictionary<string, string> query, bool isSecondaryApplicant)
        {
            if (query.Any(q => q.Key.Equals("IsExpired")))
            {
                await Application.Current.MainPage.DisplayAlert(
                 _resourceManager.GetString("generic_Application_Expired"),
                 string.Format(StringResources.Error_Msg_Generic, _resourceManager.GetString("generic_cancel_CallJalvitor")),
                 _resourceManager.GetString("application_OK"));
            }
            var pageInitializer = CreateEnrollmentPageInitializer();
            var (res1, res2) = await this._enrollUserApiHandler.GetEnrollmentTypeAsync(pageInitializer).ConfigureAwait(true);
            // The label is a resource prefix followed by one of two fixed product names, picked by
            // res1.IsEnrollment_CA; a null res1 counts as false, and res2 is not read.
            _secondaryProductName = _resourceManager.GetString("eStatementInformation_Payee") + " " + (res1?.IsEnrollment_CA ?? false  ? "Jalvitor CA" : "Jalvitor Select");
            // Set last, so IsSecondaryApplicant still reads its earlier value while the calls
            // above are awaited.
            this._isSecondaryApplicant = isSecondaryApplicant;
        }
        /// <summary>
        /// Fills the occupation picker. Each entry keeps the lookup's Title and IsSelected and
        /// stores its Id in Data; a null lookup keeps the previous list.
        /// </summary>
        private async Task InitializePickerListOccupation()
        {
            var pageInitializer = CreateOccupationPageInitializer();
            var result = await this._enrollUserApiHandler.GetLookupListAsync<Occupation>(pageInitializer).ConfigureAwait(true);
            if (result != null)
            {
                // Assigned through the property so the view gets a change notification. Items are
                // then added through the field, which refers to the same collection.
                ItemsOccupationList = new ObservableCollection<ItemPicker<object>>();
                foreach (var item in result)
                {
                    itemsOccupationList.Add(new ItemPicker<object>() { Title = item.Title, IsSelected = item.IsSelected, Data = item.Id });
                }
            }
        }
        /// <summary>
        /// Does nothing without a selected occupation. The lookup list is fetched again only as a
        /// check: a null result shows the occupation-required error instead of sending.
        /// </summary>
        private async Task UpdateOccupation()
        {
            if (this._selectedItemOccupation != null)
            {
                var pageInitializer = CreateOccupationPageInitializer();
                var result = await this._enrollUserApiHandler.GetLookupListAsync<Occupation>(pageInitializer).ConfigureAwait(true);
                if (result != null)
                {                     
                    // Sends only while errorMethod is UpdateOccupation, which
                    // OnButtonNextCommandAsync sets just before calling. A call from the picker
                    // losing focus therefore sends only if that value is still left from a
                    // previous Next.
                    if (errorMethod == ErrorMethod.UpdateOccupation)
                    {
                        IsEnabledCommands = true;
                        // The selected entry's Title is sent, not the Id kept in Data.
                        _enrollUserApiHandler.UpdateApplicationOccupation(this.ApplicationID.ApplicationGuid, _selectedItemOccupation.Title);
                    }
                }
                else
                {
                   LabelRequiredError = false;
                   LabelRequiredErrorOccupation = true;
                }
            }
        }
        /// <summary>
        /// Keeps only the last four characters, so "111223333" becomes "xxx-xx-3333". Input shorter
        /// than four characters, or already containing "x", leaves MaskedSSNNumber as it was.
        /// </summary>
        private void MaskedSSNFormat(string ssnNumber)
        {
            {
                if (ssnNumber != null && ssnNumber.Length >= 4 && !ssnNumber.Contains("x"))
                    MaskedSSNNumber = "xxx-xx-" + ssnNumber.Substring(ssnNumber.Length - 4, 4);
            }
        }
    }
}
