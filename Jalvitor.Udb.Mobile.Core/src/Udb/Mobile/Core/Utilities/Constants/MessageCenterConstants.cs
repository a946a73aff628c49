namespace Jalvitor.Udb.Mobile.Core.Utilities.Constants
{
    /// <summary>
    /// A new case's values: its category, the flow it comes from (the app's platform), and its priority.
    /// </summary>
    public static class MessageCenterConstants
    {
        public const string HelpRequest = nameof(HelpRequest);
        public const string MobileAndroidHelpCenterFlow = nameof(MobileAndroidHelpCenterFlow);
        public const string MobileIosHelpCenterFlow = nameof(MobileIosHelpCenterFlow);
        public const string SecureMessaging = nameof(SecureMessaging);
        public const string High = nameof(High);
        public const string Normal = nameof(Normal);
    }

    /// <summary>
    /// The kinds of file a message may attach (the formats the new message screen names).
    /// </summary>
    public static class FilePickerTypes
    {
        public static string[] FileTypes() => new[] { ".doc", ".docx", ".pdf", ".xlsx", ".xls", ".tif", ".tiff", ".png", ".jpg", ".jpeg", ".mp3", ".csv", ".txt" };
    }

    /// <summary>
    /// The names a failure is recorded under: the screen and the place it was caught.
    /// </summary>
    public static class LllPrepend
    {
        public const string HelpCenterNewMsgVm = "HelpCenterNewMessagePageViewModel.";
    }

    public static class ExceptionMessagesConstants
    {
        public static class Logger
        {
            public static class LLConstants
            {
                public const string ParamScreenName = nameof(ParamScreenName);
                public const string UdbMobile_HelpCenterNewMessagePageViewModel_ApplyQueryAttributes = nameof(UdbMobile_HelpCenterNewMessagePageViewModel_ApplyQueryAttributes);
            }
        }
    }

    public static class HttpMessageConstants
    {
        public static class Logger
        {
            public static class ScreenNamesConstants
            {
                public const string MessageCenterNewMessageScreen = nameof(MessageCenterNewMessageScreen);
            }
        }
    }

    /// <summary>
    /// The keys of a recorded failure's properties.
    /// </summary>
    public static class UdbErrorCodes
    {
        public const string StatusKey = "Status";
        public const string Endpoint = nameof(Endpoint);
    }
}
