using System.Globalization;
using System.Resources;

namespace Jalvitor.Udb.Mobile.Resources
{
    /// <summary>
    /// The enrollment's common texts (the identity edit screen's), read by entry name from CommonStrings.resx.
    /// </summary>
    public static class CommonStrings
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        internal static ResourceManager ResourceManager =>
            resourceMan ??= new ResourceManager("Jalvitor.Udb.Mobile.Resources.CommonStrings", typeof(CommonStrings).Assembly);

        public static string LblVerifyGovernmentID => ResourceManager.GetString(nameof(LblVerifyGovernmentID), resourceCulture);

        /// <summary>An ID type as the back end names it: the store's entry of the type's name, else the name.</summary>
        public static string IdType(string idType)
            => idType == null ? null : ResourceManager.GetString("IdType" + idType, resourceCulture) ?? idType;
    }
}
