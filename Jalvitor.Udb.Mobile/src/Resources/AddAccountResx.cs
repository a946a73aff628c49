using System.Globalization;
using System.Resources;

namespace Jalvitor.Udb.Mobile.ViewModels.AddExternalAccounts
{
    /// <summary>
    /// The bank search's texts (its title and the no-match message), read by entry name from
    /// AddAccountResx.resx.
    /// </summary>
    internal static class AddAccountResx
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        internal static ResourceManager ResourceManager =>
            resourceMan ??= new ResourceManager("Jalvitor.Udb.Mobile.Resources.AddAccountResx", typeof(AddAccountResx).Assembly);

        internal static string AddAccountPageTitle => ResourceManager.GetString("AddAccountPageTitle", resourceCulture);
        internal static string NoBankMatchFound => ResourceManager.GetString("NoBankMatchFound", resourceCulture);
    }
}
