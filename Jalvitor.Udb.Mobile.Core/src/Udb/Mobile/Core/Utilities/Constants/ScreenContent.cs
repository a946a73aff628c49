/*
 * Exposes localized screen texts as static properties, each of which looks up the resource entry
 * with its own name in the current UI culture. One ResourceManager is created lazily on first
 * access and shared by every property, so later lookups reuse the resource sets it has already
 * loaded.
 */
using System.Globalization;
using System.Resources;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Constants
{
    /// <summary>
    /// The texts of the sheets' screens, read by entry name from the ScreenContent text store
    /// (ScreenContent.resx of the app's resources; an entry it does not hold reads as null).
    /// </summary>
    public static class ScreenContent
    {
        public static class Strings
        {
            private static ResourceManager resourceMan;

            /// <summary>
            /// The manager is built on first use only. The base name must match the embedded
            /// resource's full name in ScreenContent's assembly; otherwise a lookup throws
            /// MissingManifestResourceException instead of returning null.
            /// </summary>
            internal static ResourceManager ResourceManager =>
                resourceMan ??= new ResourceManager("Jalvitor.Udb.Mobile.Resources.ScreenContent", typeof(ScreenContent).Assembly);

            /// <summary>
            /// CurrentUICulture is read on every call, so a culture change at runtime affects the
            /// next text read. An entry missing from that culture falls back to the neutral
            /// resources.
            /// </summary>
            private static string Get(string name) => ResourceManager.GetString(name, CultureInfo.CurrentUICulture);

            /// <summary>
            /// The key is the property's own name through nameof, so renaming a property without
            /// renaming its resx entry makes it read null.
            /// </summary>
            public static string Common_Apply => Get(nameof(Common_Apply));
            public static string Common_Applynow => Get(nameof(Common_Applynow));
            public static string Common_Available => Get(nameof(Common_Available));
            public static string Common_Biweekly => Get(nameof(Common_Biweekly));
            public static string Common_Continue => Get(nameof(Common_Continue));
            public static string Common_EveryWeekday => Get(nameof(Common_EveryWeekday));
            public static string Common_GetStarted => Get(nameof(Common_GetStarted));
            public static string Common_MakePaymentExtAccount => Get(nameof(Common_MakePaymentExtAccount));
            public static string Common_Monthly => Get(nameof(Common_Monthly));
            public static string Common_OneTime => Get(nameof(Common_OneTime));
            public static string Common_OnlyOneTime => Get(nameof(Common_OnlyOneTime));
            public static string Common_OnlyOneTimeNRAccount => Get(nameof(Common_OnlyOneTimeNRAccount));
            public static string Common_Quaterly => Get(nameof(Common_Quaterly));
            public static string Common_SemiMonthly => Get(nameof(Common_SemiMonthly));
            public static string Common_SixMonths => Get(nameof(Common_SixMonths));
            public static string Common_Weekly => Get(nameof(Common_Weekly));
            public static string Common_Yearly => Get(nameof(Common_Yearly));
            public static string GetStarted_MessageSheet_Description => Get(nameof(GetStarted_MessageSheet_Description));
            public static string GetStarted_MessageSheet_ExpireMessage => Get(nameof(GetStarted_MessageSheet_ExpireMessage));
            public static string GetStarted_MessageSheet_Message => Get(nameof(GetStarted_MessageSheet_Message));
            public static string GetStarted_MessageSheet_Submessage => Get(nameof(GetStarted_MessageSheet_Submessage));
            /// <summary>
            /// The _Incomplete, _Manual and _Pending texts are separate entries, not variants built
            /// from the base Submessage text.
            /// </summary>
            public static string GetStarted_MessageSheet_Submessage_Incomplete => Get(nameof(GetStarted_MessageSheet_Submessage_Incomplete));
            public static string GetStarted_MessageSheet_Submessage_Manual => Get(nameof(GetStarted_MessageSheet_Submessage_Manual));
            public static string GetStarted_MessageSheet_Submessage_Pending => Get(nameof(GetStarted_MessageSheet_Submessage_Pending));
            public static string GetStarted_MessageSheet_Title => Get(nameof(GetStarted_MessageSheet_Title));
        }
    }
}
