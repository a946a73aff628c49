using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using ResourceManager = System.Resources.ResourceManager;

namespace Jalvitor.Udb.Mobile.ViewModels.Enrollment.CD
{
    /// <summary>
    /// The identity-details step's other frame: its labels and flags, its field check, its
    /// header and next buttons, the signed-in user and the cache's change.
    /// </summary>
    public sealed partial class VerifyMITEKInformationViewModel
    {
        string _firstNameLabel1, _firstNameLabel2, _middleInitialLabel1, _middleInitialLabel2, _lastNameLabel1, _lastNameLabel2, _yourEmailID, _selectedPointID;
        bool _isUploadMode, _acceptsSharingInformation, _hasPreferedName;
        double _pipProgress;

        public string FirstNameLabel1 { get => _firstNameLabel1; set { _firstNameLabel1 = value; OnPropertyChanged(); } }
        public string FirstNameLabel2 { get => _firstNameLabel2; set { _firstNameLabel2 = value; OnPropertyChanged(); } }
        public string MiddleInitialLabel1 { get => _middleInitialLabel1; set { _middleInitialLabel1 = value; OnPropertyChanged(); } }
        public string MiddleInitialLabel2 { get => _middleInitialLabel2; set { _middleInitialLabel2 = value; OnPropertyChanged(); } }
        public string LastNameLabel1 { get => _lastNameLabel1; set { _lastNameLabel1 = value; OnPropertyChanged(); } }
        public string LastNameLabel2 { get => _lastNameLabel2; set { _lastNameLabel2 = value; OnPropertyChanged(); } }
        public string YourEmailID { get => _yourEmailID; set { _yourEmailID = value; OnPropertyChanged(); } }
        /// <summary>The preferred name kept on the device.</summary>
        public string SelectedPointID { get => _selectedPointID; set { _selectedPointID = value; OnPropertyChanged(); } }
        public bool HasPreferedName { get => _hasPreferedName; set { _hasPreferedName = value; OnPropertyChanged(); } }
        public bool IsUploadMode { get => _isUploadMode; set { _isUploadMode = value; OnPropertyChanged(); } }
        public bool AcceptsSharingInformation { get => _acceptsSharingInformation; set { _acceptsSharingInformation = value; OnPropertyChanged(); } }
        public double PIPProgress { get => _pipProgress; set { _pipProgress = value; OnPropertyChanged(); } }

        /// <summary>The ZIP lookup's handler.</summary>
        Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api.IEnrollCommonApiHandler EnrollCommonApiHandler => _enrollCommonApiHandler;

        /// <summary>The signed-in user as the session keeps it.</summary>
        ISessionSettings _userManager => AppContainer.Instance.Resolve<ISessionSettings>();

        /// <summary>Whether the cache is being filled from the saved application (then its changes are not followed).</summary>
        bool CachedDataNeedsToBeSetToCachedAndServeData { get; set; }

        /// <summary>The application kept on the device changed: the form is read again.</summary>
        void LocalStorageManager_SecondaryCacheChanged(object sender, EventArgs e) => OnPropertyChanged(nameof(NextButtonEnabled));

        /// <summary>Every field of the form checked valid.</summary>
        bool ValidateFields()
            => ValidLegalFirstName && ValidLegalLastName && ValidStreetAddress && ValidCity && ValidZipCode && ValidState && ValidIDNumber;

        /// <summary>The header's back arrow.</summary>
        async void OnHeaderLeftIconCommand(object obj) => await _navigationService.NavigateBackAsync();

        /// <summary>With every field valid, the workflow moves on to its next step.</summary>
        async void OnButtonNextCommand(object obj)
        {
            if (!ValidateFields())
                return;
            await _enrollWorkflowService.ContinueWorkflowAsync();
        }

        /// <summary>The saved basic information's names fill the form.</summary>
        void LoadApplicantBasicData(Udb.Models.Enrollment.Person.PersonBasicInformation personBasicInfo)
        {
            LegalFirstName = personBasicInfo.FirstName;
            LegalInitialName = personBasicInfo.MiddleName;
            LegalLastName = personBasicInfo.LastName;
        }
    }

    /// <summary>The values the identity step is opened with from the ID scan.</summary>
    public sealed class VerifyIdnetificationNavigationParamaters
    {
        public string Address1 { get; set; }
        public string City { get; set; }
        public string PostalCode { get; set; }
        public string State { get; set; }
        public string PreferedName { get; set; }
    }
}

namespace Jalvitor.Udb.Mobile.Core.Utilities.Constants
{
    /// <summary>The words the labels are put together from (keys of the text store).</summary>
    public static class Word
    {
        public const string Enter = nameof(Enter);
        public const string First = nameof(First);
        public const string Name = nameof(Name);
        public const string Legal = nameof(Legal);
        public const string Middle = nameof(Middle);
        public const string Initial = nameof(Initial);
        public const string Last = nameof(Last);
        public const string YourEmail = nameof(YourEmail);
        public const string Address = nameof(Address);
    }

    /// <summary>The word store's texts, read by entry name from word.resx.</summary>
    public static class word
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        internal static ResourceManager ResourceManager =>
            resourceMan ??= new ResourceManager("Jalvitor.Udb.Mobile.Resources.word", typeof(word).Assembly);

        public static string none => ResourceManager.GetString(nameof(none), resourceCulture);
    }

    /// <summary>The login frame's keys of the device's preferences.</summary>
    public static class LoginConstants
    {
        public const string PreferedNamePIP = nameof(PreferedNamePIP);
    }

    /// <summary>The applicant's age limits: at least 18, at most 122 years, a day past the 18th birthday.</summary>
    public static class RegistrationConstants
    {
        public const int ApplicantMinimumAge = 18;
        public const int ApplicantLocalExactAgeLimit = 122;
        public const int ApplicantAgeThreshold = 1;
    }
}

namespace Jalvitor.Udb.Mobile.Core.Common.Constants
{
    public static class Common
    {
        public const string SingleSpace = Jalvitor.Udb.Mobile.Utilities.Constants.StringConstants.SingleSpace;
    }
}

namespace Jalvitor.Udb.Mobile.Core.Models
{
    /// <summary>The signed-in user as the identity-details step reads it.</summary>
    public sealed class ApplicantUser
    {
        public Jalvitor.Udb.Models.Enrollment.Person.PersonBasicInformation BasicPersonalInformation { get; set; }
    }

    /// <summary>A ZIP code's address lookup: its street, city and state, or an error.</summary>
    public sealed class SuffixAddressResult
    {
        public bool HasErrorResponse { get; set; }
        public SuffixAddress Result { get; set; }
    }

    public sealed class SuffixAddress
    {
        public string Address1 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
    }
}

namespace Jalvitor.Elrilia.Mobile.Core.Models.Observable
{
    /// <summary>An option card's visibility and check, and the ID types' codes (text store keys) the identity-details step lists.</summary>
    public sealed partial class SelectorCardObservableModel
    {
        public static readonly string[] IDTypes = { "DriversLicense", "StateId", "Passport" };

        bool _isVisible = true, _isOptionItemChecked;
        public bool IsVisible { get => _isVisible; set => SetProperty(ref _isVisible, value); }
        public bool IsOptionItemChecked { get => _isOptionItemChecked; set => SetProperty(ref _isOptionItemChecked, value); }
    }
}
