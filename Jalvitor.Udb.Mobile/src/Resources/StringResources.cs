using System.Globalization;
using System.Resources;

namespace Jalvitor.Udb.Mobile.Resources
{
    /// <summary>
    /// The promo code screen's texts, read by entry name from StringResources.resx (null while the
    /// store has none), and the promo code flow's marker.
    /// </summary>
    internal static class StringResources
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        internal static ResourceManager ResourceManager =>
            resourceMan ??= new ResourceManager("Jalvitor.Udb.Mobile.Resources.StringResources", typeof(StringResources).Assembly);

        internal static string PromoCode_ExpiresAlert_Msg => ResourceManager.GetString(nameof(PromoCode_ExpiresAlert_Msg), resourceCulture);
        internal static string PromoCode_ExpiresAlert_NoDate_Msg => ResourceManager.GetString(nameof(PromoCode_ExpiresAlert_NoDate_Msg), resourceCulture);
        internal static string Error_Msg_Generic => ResourceManager.GetString(nameof(Error_Msg_Generic), resourceCulture);
        internal static string PromoCode_Success_Msg => ResourceManager.GetString(nameof(PromoCode_Success_Msg), resourceCulture);
        internal static string PromoCode_Expiring_Info => ResourceManager.GetString(nameof(PromoCode_Expiring_Info), resourceCulture);
        internal static string Account_Validation_Prompocode_RequiredField_Error => ResourceManager.GetString(nameof(Account_Validation_Prompocode_RequiredField_Error), resourceCulture);
        internal static string Account_Validation_Prompocode_Expired_Message => ResourceManager.GetString(nameof(Account_Validation_Prompocode_Expired_Message), resourceCulture);

        /// <summary>The marker the business types screen is handed when the promo code flow opens it.</summary>
        internal const string Promocode_flow = nameof(Promocode_flow);
    }
}
