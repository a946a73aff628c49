using System.Globalization;
using System.Resources;

namespace Jalvitor.Udb.Mobile.Core.Resources
{
    /// <summary>
    /// The tracked accounts' texts (the label of an account held elsewhere), read by entry name from
    /// TrackAccountHelpFormsResources.resx.
    /// </summary>
    internal static class TrackAccountHelpFormsResources
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        internal static ResourceManager ResourceManager =>
            resourceMan ??= new ResourceManager("Jalvitor.Udb.Mobile.Resources.TrackAccountHelpFormsResources", typeof(TrackAccountHelpFormsResources).Assembly);

        internal static string EXTERNAL => ResourceManager.GetString("EXTERNAL", resourceCulture);
    }
}
