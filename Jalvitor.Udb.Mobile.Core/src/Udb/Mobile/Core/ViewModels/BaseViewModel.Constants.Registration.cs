namespace Jalvitor.Udb.Mobile.Core.ViewModels
{
    public partial class BaseViewModel
    {
        public static partial class Constants
        {
            /// <summary>
            /// The device's keys of the registration: the environment picker's switch, the person's name, e-mail and phone
            /// kept between its steps, and whether its agreements were read.
            /// </summary>
            public const string ENVIRONMENT_SELECTOR_KEY = nameof(ENVIRONMENT_SELECTOR_KEY);
            public const string LOCAL_DB_FIRST_NAME_KEY = nameof(LOCAL_DB_FIRST_NAME_KEY);
            public const string LOCAL_DB_LAST_NAME_KEY = nameof(LOCAL_DB_LAST_NAME_KEY);
            public const string LOCAL_DB_EMAIL_KEY = nameof(LOCAL_DB_EMAIL_KEY);
            public const string LOCAL_DB_PHONE_KEY = nameof(LOCAL_DB_PHONE_KEY);
            public const string WAS_ONLINE_ACCESS_REVIEWED_KEY = nameof(WAS_ONLINE_ACCESS_REVIEWED_KEY);
            public const string WAS_TERMS_AND_CONDITIONS_REVIEWED_KEY = nameof(WAS_TERMS_AND_CONDITIONS_REVIEWED_KEY);

            /// <summary>
            /// The analytics names of the new user ID's screen: the view, the page, the sign-on button, leaving the app, and
            /// each way of signing in the user registers (Face ID, Touch ID, fingerprint, password).
            /// </summary>
            public const string UdbEnrollmentIndividual = nameof(UdbEnrollmentIndividual);
            public const string EnrollmentCreateUserIdPage = nameof(EnrollmentCreateUserIdPage);
            public const string UdbSignOnButton = nameof(UdbSignOnButton);
            public const string ExitingApp = nameof(ExitingApp);
            public const string UdbFaceidRegister = nameof(UdbFaceidRegister);
            public const string UdbTouchidRegister = nameof(UdbTouchidRegister);
            public const string UdbFingerprintRegister = nameof(UdbFingerprintRegister);
            public const string PrivateBankingFaceidRegister = nameof(PrivateBankingFaceidRegister);
            public const string PrivateBankingTouchidRegister = nameof(PrivateBankingTouchidRegister);
            public const string PrivateBankingFingerprintRegister = nameof(PrivateBankingFingerprintRegister);
            public const string PrivateBankingPasswordRegister = nameof(PrivateBankingPasswordRegister);
        }
    }
}
