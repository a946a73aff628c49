namespace Jalvitor.Udb.Mobile.Core.Constants
{
    /// <summary>
    /// The icons the intercepts' rows show, by the image's file name (the object store's, and the
    /// analytics' localized icons named after them).
    /// </summary>
    public static class ImageUris
    {
        public const string ACHARW = "ach_arw.png";
        public const string EmailRW = "email_rw.png";
        public const string PhoneRW = "phone_rw.png";
        public const string MailRW = "mail_rw.png";

        public static class ObjectStore
        {
            public const string ProfileUserIcon = "profile_user_icon.png";
            public const string EmailIcon = "email_icon.png";
            public const string PhoneIcon = "phone_icon.png";
            public const string MailIcon = "mail_icon.png";
            public const string SelectArrowUp = "select_arrow_up.png";
            public const string SelectArrowDown = "select_arrow_down.png";

            /// <summary>The localized (analytics-tagged) icon of the image name.</summary>
            public static string PendoIcons(string imageName) => "pendo_" + imageName;
        }
    }
}
