/*
 * Holds the texts of the forgot-password and forgot-username flow and the preference key of the
 * stored user name, in nested static classes of the shared Constants. Every text here is an
 * expression-bodied property that looks up its entry in the localization manager under the
 * property's own name. Each read therefore fetches the text afresh, and renaming a property
 * changes which entry it reads. The one constant, the user-name preference key, is a plain string
 * fixed at compile time, so it can be used wherever a constant is required.
 */
namespace Jalvitor.Udb.Mobile.Core.ViewModels
{
    public partial class BaseViewModel
    {
        public static partial class Constants
        {
            /// <summary>
            /// The forgot-password screen's texts, read by entry name from the app's text store.
            /// </summary>
            public static class ForgotPassword
            {
                /// <summary>
                /// Each getter passes its own nameof, so the entry key is exactly the property
                /// name, here "USERNAME_ALERT"; the property name and the store entry must stay in
                /// step.
                /// </summary>
                public static string USERNAME_ALERT => global::Jalvitor.Udb.Mobile.Resources.LocalizationResourceManager.Instance[nameof(USERNAME_ALERT)];
                public static string INVALID_USERNAME_TITLE => global::Jalvitor.Udb.Mobile.Resources.LocalizationResourceManager.Instance[nameof(INVALID_USERNAME_TITLE)];
                public static string INVALID_USERNAME_ERROR => global::Jalvitor.Udb.Mobile.Resources.LocalizationResourceManager.Instance[nameof(INVALID_USERNAME_ERROR)];
                public static string FORGOT_PASSWORD_VIEW_TITLE => global::Jalvitor.Udb.Mobile.Resources.LocalizationResourceManager.Instance[nameof(FORGOT_PASSWORD_VIEW_TITLE)];
            }

            /// <summary>
            /// The signed-in user's name kept in the device's preferences.
            /// </summary>
            public static class Lib
            {
                /// <summary>
                /// Reached as Constants.Lib.Shiny.UsernamePref; the nesting only groups the key and
                /// adds no behaviour.
                /// </summary>
                public static class Shiny
                {
                    /// <summary>
                    /// The key is the literal "UsernamePref"; if it is changed, values already
                    /// saved under the old key are no longer found through it.
                    /// </summary>
                    public const string UsernamePref = nameof(UsernamePref);
                }
            }

            /// <summary>
            /// Its one text is read the same way as the others, under the entry name "CTA_GENERIC".
            /// </summary>
            public static class MESSAGES
            {
                public static string CTA_GENERIC => global::Jalvitor.Udb.Mobile.Resources.LocalizationResourceManager.Instance[nameof(CTA_GENERIC)];
            }

            /// <summary>
            /// The forgot-credentials dialogs' texts.
            /// </summary>
            public static class ModalConstants
            {
                public static string MISSING_PHONE_TITLE => global::Jalvitor.Udb.Mobile.Resources.LocalizationResourceManager.Instance[nameof(MISSING_PHONE_TITLE)];
                public static string MISSING_PHONE_BODY => global::Jalvitor.Udb.Mobile.Resources.LocalizationResourceManager.Instance[nameof(MISSING_PHONE_BODY)];
                public static string BUTTON_FORGOTUSERNAME_CALL_US => global::Jalvitor.Udb.Mobile.Resources.LocalizationResourceManager.Instance[nameof(BUTTON_FORGOTUSERNAME_CALL_US)];
                /// <summary>
                /// Reads the same entry as ForgotPassword.INVALID_USERNAME_TITLE, because both pass
                /// the identical name; the two cannot differ unless one of them is renamed.
                /// </summary>
                public static string INVALID_USERNAME_TITLE => global::Jalvitor.Udb.Mobile.Resources.LocalizationResourceManager.Instance[nameof(INVALID_USERNAME_TITLE)];
                public static string INVALID_USERNAME_DESCRIPTION => global::Jalvitor.Udb.Mobile.Resources.LocalizationResourceManager.Instance[nameof(INVALID_USERNAME_DESCRIPTION)];
                public static string INVALID_USERNAME_DOUBLE_CHECK_DESCRIPTION => global::Jalvitor.Udb.Mobile.Resources.LocalizationResourceManager.Instance[nameof(INVALID_USERNAME_DOUBLE_CHECK_DESCRIPTION)];
                public static string BUTTON_VALID_USERNAME => global::Jalvitor.Udb.Mobile.Resources.LocalizationResourceManager.Instance[nameof(BUTTON_VALID_USERNAME)];
            }

            /// <summary>
            /// The missing-phone dialog's lines, for a user enrolled in two-step sign-in and one who is not.
            /// </summary>
            public static class Voice
            {
                /// <summary>
                /// Each case has four lines, L1 to L4, each looked up separately; the enrolled and
                /// not-enrolled sets differ only in their entry names, so the caller decides which
                /// set is shown.
                /// </summary>
                public static string MISSING_PHONE_NOT_ENROLLED_L1 => global::Jalvitor.Udb.Mobile.Resources.LocalizationResourceManager.Instance[nameof(MISSING_PHONE_NOT_ENROLLED_L1)];
                public static string MISSING_PHONE_NOT_ENROLLED_L2 => global::Jalvitor.Udb.Mobile.Resources.LocalizationResourceManager.Instance[nameof(MISSING_PHONE_NOT_ENROLLED_L2)];
                public static string MISSING_PHONE_NOT_ENROLLED_L3 => global::Jalvitor.Udb.Mobile.Resources.LocalizationResourceManager.Instance[nameof(MISSING_PHONE_NOT_ENROLLED_L3)];
                public static string MISSING_PHONE_NOT_ENROLLED_L4 => global::Jalvitor.Udb.Mobile.Resources.LocalizationResourceManager.Instance[nameof(MISSING_PHONE_NOT_ENROLLED_L4)];
                public static string MISSING_PHONE_ENROLLED_L1 => global::Jalvitor.Udb.Mobile.Resources.LocalizationResourceManager.Instance[nameof(MISSING_PHONE_ENROLLED_L1)];
                public static string MISSING_PHONE_ENROLLED_L2 => global::Jalvitor.Udb.Mobile.Resources.LocalizationResourceManager.Instance[nameof(MISSING_PHONE_ENROLLED_L2)];
                public static string MISSING_PHONE_ENROLLED_L3 => global::Jalvitor.Udb.Mobile.Resources.LocalizationResourceManager.Instance[nameof(MISSING_PHONE_ENROLLED_L3)];
                public static string MISSING_PHONE_ENROLLED_L4 => global::Jalvitor.Udb.Mobile.Resources.LocalizationResourceManager.Instance[nameof(MISSING_PHONE_ENROLLED_L4)];
            }
        }
    }
}
