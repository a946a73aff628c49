using System.Globalization;
using System.Resources;

namespace Jalvitor.Udb.Mobile.Resources
{
    /// <summary>
    /// The texts of the app's text spans (the FAQ paragraphs' default), read by entry name from Spans.resx (null while the store has none).
    /// </summary>
    internal static class Spans
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        internal static ResourceManager ResourceManager =>
            resourceMan ??= new ResourceManager("Jalvitor.Udb.Mobile.Resources.Spans", typeof(Spans).Assembly);

        internal static string General_Text_Malibu_Neutral => ResourceManager.GetString(nameof(General_Text_Malibu_Neutral), resourceCulture);
    }
}
