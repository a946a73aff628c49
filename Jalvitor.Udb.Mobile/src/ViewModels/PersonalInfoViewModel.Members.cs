using System;
using System.Collections.Generic;
using System.Linq;
using Jalvitor.Elrilia.Models.Enrollment.Applicant;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Models.Enrollment.Bundling;
using Jalvitor.Udb.Models.Enrollment.Identity;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    /// <summary>
    /// The SSN and date of birth step's frame, which no file gives: the applicant it is for, the
    /// form's error flags, the enrollment's kind, the view names it goes on to, the values it keeps
    /// on the device and the lists it reads through the enroll user handler.
    /// </summary>
    public sealed partial class PersonalInfoViewModel
    {
        private bool _isSecondaryApplicant;
        private string ePackageId;
        private bool _isDataLoading;
        private bool _isEnabledCommands;
        private bool _labelRequiredError;
        private bool _labelRequiredErrorOccupation;
        private bool _labelRequiredErrorSsn;
        private bool _labelSSNError;
        private string _errorDetect;

        /// <summary>The kinds of applicant the step is shown for (codes, not texts).</summary>
        private ApplicantKinds ProfileManager { get; } = new ApplicantKinds();

        /// <summary>The application the step belongs to.</summary>
        private ApplicationReference ApplicationID => new ApplicationReference(_applicationProperties.ApplicationId);

        /// <summary>Whether the application is of the CA enrollment or of the Select one (handed on to the next step).</summary>
        public bool IsEnrollment_CA { get; set; }
        public bool IsJalvitorSelect_CA { get; set; }

        /// <summary>The status of the SSN and date of birth check that failed.</summary>
        public DataSourceStatus DataResponse { get; set; }

        /// <summary>The date the date of birth goes back to once refused.</summary>
        public DateTime? IsMinDate => null;

        public bool IsDataLoading { get => _isDataLoading; set => SetProperty(ref _isDataLoading, value); }
        public bool IsEnabledCommands { get => _isEnabledCommands; set => SetProperty(ref _isEnabledCommands, value); }
        public bool LabelRequiredError { get => _labelRequiredError; set => SetProperty(ref _labelRequiredError, value); }
        public bool LabelRequiredErrorOccupation { get => _labelRequiredErrorOccupation; set => SetProperty(ref _labelRequiredErrorOccupation, value); }
        public bool LabelRequiredErrorSsn { get => _labelRequiredErrorSsn; set => SetProperty(ref _labelRequiredErrorSsn, value); }
        public bool LabelSSNError { get => _labelSSNError; set => SetProperty(ref _labelSSNError, value); }
        public string ErrorDetect { get => _errorDetect; set => SetProperty(ref _errorDetect, value); }

        /// <summary>
        /// Shows the errors for a while, then clears them (the form's texts and flags).
        /// </summary>
        private void InitiateTimer()
        {
            Device.StartTimer(TimeSpan.FromSeconds(5), () =>
            {
                ErrorDetect = null;
                ErrorDOB = null;
                LabelSSNError = false;
                return false;
            });
        }

        /// <summary>The applicant of the kind asked for among those the enrollment keeps for the user.</summary>
        private T FindApplicant<T>(Func<T, bool> predicate) where T : class
            => (_localStorageManager.RetrieveAsync<IEnumerable<T>>(Constants.Tenant.UDB_USER_APPLICANT).GetAwaiter().GetResult() ?? Enumerable.Empty<T>()).FirstOrDefault(predicate);

        private bool IsSecondaryApplicantPerson(ApplicantPerson applicant)
            => applicant?.Type == ProfileManager.SecondaryApplicant;

        private EnrollPageInitializer CreateEnrollmentPageInitializer()
            => new EnrollPageInitializer { ApplicationId = _applicationProperties.ApplicationId };

        private EnrollPageInitializer CreateOccupationPageInitializer()
            => new EnrollPageInitializer { ApplicationId = _applicationProperties.ApplicationId, ListName = EnrollPageInitializer.Occupations };

        /// <summary>
        /// The savings application bundled to the user's credential (the CA application's product).
        /// </summary>
        private static BundleApplication GenerateBundleApplicationRequest(IdentityUserInfo identityUserInfo, Guid applicationId, Models.ApplicationProduct applicationProduct, string userName)
            => new BundleApplication
            {
                ApplicationId = applicationId,
                CredentialId = identityUserInfo?.CredentialId,
                UserName = userName,
                ProductCodes = applicationProduct?.ProductCodes?.ToList()
            };

        /// <summary>The statuses of the SSN and date of birth check.</summary>
        public enum DataSourceStatus
        {
            CantFindRecord,
            RecordAlreadyUsed,
            ServiceNotAavailable,
            DateOfBirthMissmatch
        }

        /// <summary>The names of the views the step goes on to and of the values it hands them.</summary>
        private static class ViewNames_CA
        {
            public const string ApplicationReviewView = nameof(ApplicationReviewView);
            public const string ConditionalDepositReminderView = nameof(ConditionalDepositReminderView);
            public const string PersonalInfoView = nameof(PersonalInfoView);
            public const string cameFrom = nameof(cameFrom);
            public const string IsEnrollment_CA = nameof(IsEnrollment_CA);
            public const string IsJalvitorSelect_CA = nameof(IsJalvitorSelect_CA);
        }

        /// <summary>The keys the step keeps its values under on the device.</summary>
        private static class SettingConstants
        {
            public static class OnBoardingPersonalInfoSettings
            {
                public const string PersonalInfoUserName = nameof(PersonalInfoUserName);
                public const string PersonalInfoSSN = nameof(PersonalInfoSSN);
                public const string PersonalInfoDOB = nameof(PersonalInfoDOB);
                public const string PersonalInfoCardOpen = nameof(PersonalInfoCardOpen);
                public const string PersonalInfoCD = nameof(PersonalInfoCD);
            }

            public static class EnrollSettings
            {
                public const string CredentialId = nameof(CredentialId);
                public const string ProfileUserName = nameof(ProfileUserName);
            }
        }

        /// <summary>Keeps a value on the device through the app's preferences.</summary>
        private static class SettingsRequestHandler
        {
            public static void SetValue(string key, string value)
                => AppContainer.Instance.Resolve<IPreferencesService>().Set(key, value ?? string.Empty);
        }

        /// <summary>The page views the step reports, as analytics events.</summary>
        private static class insights
        {
            public static void TrackPageView(string pageName, Dictionary<string, string> data)
                => AppContainer.Instance?.Resolve<IAnalyticService>()?.TrackEventAsync(pageName, data);
        }

        private sealed class ApplicantKinds
        {
            public string PrimaryApplicant => nameof(PrimaryApplicant);
            public string SecondaryApplicant => nameof(SecondaryApplicant);
        }

        private sealed class ApplicationReference
        {
            public ApplicationReference(Guid applicationGuid) => ApplicationGuid = applicationGuid;

            public Guid ApplicationGuid { get; }
        }
    }
}

namespace Jalvitor.Enums
{
    /// <summary>The screens the analytics name.</summary>
    public enum FavoriteScreenEnum
    {
        PersonalInformationScreen
    }

    /// <summary>The enrollment steps the analytics report.</summary>
    public enum AnalyticsEvent
    {
        Application_Reg_Step1_SSN
    }
}
