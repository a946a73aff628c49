/*
 * Alert-screen texts as static properties, each looked up again on every read under its own name
 * with the class's Culture.
 */
namespace Jalvitor.Udb.Mobile.Resources
{
    /// <summary>
    /// The entries the alert screens read, each under its own name (null while the store has none).
    /// </summary>
    internal static partial class AppResources
    {
        /// <summary>
        /// Because nameof gives the key, renaming any property here also renames the entry it asks
        /// for, and the .resx must change with it.
        /// </summary>
        internal static string AlertSMS => ResourceManager.GetString(nameof(AlertSMS), Culture);
        internal static string TextUpdateAlert => ResourceManager.GetString(nameof(TextUpdateAlert), Culture);
        internal static string TextAlertCreated => ResourceManager.GetString(nameof(TextAlertCreated), Culture);
        internal static string TextAlertUpdated => ResourceManager.GetString(nameof(TextAlertUpdated), Culture);
        internal static string DeleteAlert => ResourceManager.GetString(nameof(DeleteAlert), Culture);
        internal static string ErrorWhileRetrievingPreferences => ResourceManager.GetString(nameof(ErrorWhileRetrievingPreferences), Culture);
        internal static string ChooseFrequency => ResourceManager.GetString(nameof(ChooseFrequency), Culture);
        /// <summary>
        /// Yes and No come from the store like the rest, so they follow Culture.
        /// </summary>
        internal static string Yes => ResourceManager.GetString(nameof(Yes), Culture);
        internal static string No => ResourceManager.GetString(nameof(No), Culture);
        internal static string AreYouSure => ResourceManager.GetString(nameof(AreYouSure), Culture);
    }
}
