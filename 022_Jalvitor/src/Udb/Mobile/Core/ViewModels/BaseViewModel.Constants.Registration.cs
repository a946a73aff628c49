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
        }
    }
}
