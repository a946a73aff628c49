using System.Globalization;
using System.Resources;

namespace JALVITOR.Localization.Resources
{
    /// <summary>
    /// The shared localization store the P2P screens read (their titles), by entry name from
    /// Localization/AppResources.resx (null while the store holds none).
    /// </summary>
    public static class AppResources
    {
        private static ResourceManager resourceMan;

        public static CultureInfo Culture { get; set; }

        internal static ResourceManager ResourceManager =>
            resourceMan ??= new ResourceManager("JALVITOR.Localization.Resources.AppResources", typeof(AppResources).Assembly);

        public static string _1000018_Title => ResourceManager.GetString(nameof(_1000018_Title), Culture);
    }
}
