using System.Globalization;
using System.Resources;

namespace Jalvitor.Udb.Mobile.Core.Utilities
{
    /// <summary>
    /// The texts of the alert set-up screens (the accounts' title, the add and manage captions), read
    /// by entry name from JalvitorResources.resx.
    /// </summary>
    public static class JalvitorResources
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        public static ResourceManager ResourceManager =>
            resourceMan ??= new ResourceManager("Jalvitor.Udb.Mobile.Resources.JalvitorResources", typeof(JalvitorResources).Assembly);

        public static string AccountsTitle => ResourceManager.GetString(nameof(AccountsTitle), resourceCulture);
        public static string ManageAlertCaption => ResourceManager.GetString(nameof(ManageAlertCaption), resourceCulture);
        public static string AddAlertTitle => ResourceManager.GetString(nameof(AddAlertTitle), resourceCulture);
        public static string AddAlertButton => ResourceManager.GetString(nameof(AddAlertButton), resourceCulture);
    }
}
