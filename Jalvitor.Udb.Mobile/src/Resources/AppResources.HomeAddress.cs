/*
 * Adds the home address step's texts to AppResources as getters that look up their own name
 * through ResourceManager with the current Culture on each read. Only
 * InvalidSpecialCharErrorMessage turns a missing entry into an empty string. The rest pass
 * GetString's result through unchanged, so their callers may get null.
 */
namespace Jalvitor.Udb.Mobile.Resources
{
    internal static partial class AppResources
    {
        /// <summary>The home address step's texts: its field names, placeholder and messages.</summary>
        internal static string StreetAddressPlaceholder => ResourceManager.GetString(nameof(StreetAddressPlaceholder), Culture);
        internal static string StreetAddress => ResourceManager.GetString(nameof(StreetAddress), Culture);
        internal static string ApartmentOrSuite => ResourceManager.GetString(nameof(ApartmentOrSuite), Culture);
        internal static string City => ResourceManager.GetString(nameof(City), Culture);
        /// <summary>
        /// The ?? string.Empty gives callers a non-null string even when the store has no entry for
        /// this name, so it can be concatenated or have its Length read without a null check.
        /// </summary>
        internal static string InvalidSpecialCharErrorMessage => ResourceManager.GetString(nameof(InvalidSpecialCharErrorMessage), Culture) ?? string.Empty;
        internal static string ErrorAddressNotFound => ResourceManager.GetString(nameof(ErrorAddressNotFound), Culture);
        internal static string ErrorMessageGenericHeader => ResourceManager.GetString(nameof(ErrorMessageGenericHeader), Culture);
        internal static string SaveApplicationGeneralErrorMessage => ResourceManager.GetString(nameof(SaveApplicationGeneralErrorMessage), Culture);
        internal static string GoBackPersonalInfoErrorMessage => ResourceManager.GetString(nameof(GoBackPersonalInfoErrorMessage), Culture);
        /// <summary>
        /// SomethingWentWrongKey and OkButtonKey are text getters like the others; the Key suffix
        /// is part of the entry name they look up.
        /// </summary>
        internal static string SomethingWentWrongKey => ResourceManager.GetString(nameof(SomethingWentWrongKey), Culture);
        internal static string SubmitZipInfoErrorMessage => ResourceManager.GetString(nameof(SubmitZipInfoErrorMessage), Culture);
        internal static string OkButtonKey => ResourceManager.GetString(nameof(OkButtonKey), Culture);
    }
}
