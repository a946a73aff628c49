using System.Globalization;
using System.Resources;

namespace Jalvitor.Udb.Mobile.Resources
{
    /// <summary>
    /// The texts of the app's text formats (the FAQ titles' default), read by entry name from Formats.resx (null while the store has none).
    /// </summary>
    internal static class Formats
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        internal static ResourceManager ResourceManager =>
            resourceMan ??= new ResourceManager("Jalvitor.Udb.Mobile.Resources.Formats", typeof(Formats).Assembly);

        internal static string General_Text_SpacingBefore_Neutral => ResourceManager.GetString(nameof(General_Text_SpacingBefore_Neutral), resourceCulture);
    }
}
