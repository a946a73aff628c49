using System.Globalization;
using System.Resources;

namespace Jalvitor.Udb.Mobile.Resources
{
    /// <summary>
    /// The sign-in's apology texts (a wrong security answer), read by entry name from BanckingSorry.resx.
    /// </summary>
    internal static class BanckingSorry
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        internal static ResourceManager ResourceManager =>
            resourceMan ??= new ResourceManager("Jalvitor.Udb.Mobile.Resources.BanckingSorry", typeof(BanckingSorry).Assembly);

        internal static string AnswerIncorrectMessageError => ResourceManager.GetString("AnswerIncorrectMessageError", resourceCulture);
    }
}
