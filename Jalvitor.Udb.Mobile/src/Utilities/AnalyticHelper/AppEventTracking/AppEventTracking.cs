/*
 * Groups the fixed names of tracked events, and of the values sent with them, in nested static
 * classes. EventNameType uses each constant's own identifier through nameof, while the Pendo
 * classes hold lowercase texts with underscores. Nothing here sends anything; the strings only
 * keep every caller's names identical.
 */
namespace Jalvitor.Udb.Mobile.Utilities.AnalyticHelper.AppEventTracking
{
    /// <summary>
    /// The names of the tracked events and of the values sent with them.
    /// </summary>
    public static class AppEventTracking
    {
        public static class EventNameType
        {
            /// <summary>
            /// Each value is its identifier's text, so renaming a constant changes the string it
            /// yields.
            /// </summary>
            public const string ApplicationBackFromBackground = nameof(ApplicationBackFromBackground);
            public const string ApplicationFromFreshStart = nameof(ApplicationFromFreshStart);
            public const string ApplicationResume = nameof(ApplicationResume);
            public const string ApplicationSleep = nameof(ApplicationSleep);
            public const string AppTokenHasExpired = nameof(AppTokenHasExpired);
            public const string PageAppearing = nameof(PageAppearing);
        }

        public static class PendoEventName
        {
            /// <summary>
            /// These names differ from EventNameType's, even for the same event: PageAppearing is
            /// "page_appearing" here but "PageAppearing" there.
            /// </summary>
            public const string SessionOut = "session_out";
            public const string PageAppearing = "page_appearing";
            public const string PageDisappearing = "page_disappearing";
            public const string ModalPushed = "modal_pushed";
            public const string ModalPopped = "modal_popped";
            public const string PopupPushed = "popup_pushed";
            public const string PopupPopped = "popup_popped";
        }

        public static class PendoPageValues
        {
            /// <summary>
            /// Value keys are compared as exact strings, so a changed text no longer matches a key
            /// already in use.
            /// </summary>
            public const string PageDateHour = "page_date_hour";
            public const string LocationPage = "location_page";
            public const string DateHour = "date_hour";
            public const string CreatedAt = "created_at";
            public const string PopupName = "popup_name";
        }

        public static class PendoGeneralPageName
        {
            public const string PageAppearingPage = "page_appearing_page";
            public const string PageAppearingContext = "page_appearing_context";
            public const string PageAppearingElement = "page_appearing_element";
        }

        public static class PendoDataSessionStatus
        {
            /// <summary>
            /// The key's text is kept exactly as written; any change to it makes it a different
            /// key.
            /// </summary>
            public const string DateStatusFormated = "date_status_formated";
            public const string UserIsAlreadyLogged = "user_is_already_logged";
        }
    }
}
