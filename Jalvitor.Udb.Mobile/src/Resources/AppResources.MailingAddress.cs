/*
 * Adds the mailing address screen's four numbered titles and its state error to AppResources. Each
 * getter reads its own name from ResourceManager with the current Culture on every read and
 * returns null where GetString finds no entry.
 */
namespace Jalvitor.Udb.Mobile.Resources
{
    internal static partial class AppResources
    {
        /// <summary>The mailing address screen's titles for each field and its state error.</summary>
        internal static string EnrollmentMailingAddressTitle1 => ResourceManager.GetString(nameof(EnrollmentMailingAddressTitle1), Culture);
        internal static string EnrollmentMailingAddressTitle2 => ResourceManager.GetString(nameof(EnrollmentMailingAddressTitle2), Culture);
        internal static string EnrollmentMailingAddressTitle3 => ResourceManager.GetString(nameof(EnrollmentMailingAddressTitle3), Culture);
        internal static string EnrollmentMailingAddressTitle4 => ResourceManager.GetString(nameof(EnrollmentMailingAddressTitle4), Culture);
        internal static string SelectStateErrorText => ResourceManager.GetString(nameof(SelectStateErrorText), Culture);
    }
}
