using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Mobile.Resources
{
    /// <summary>
    /// The verticals' segment titles: each is the entry of its own name in the app's resources.
    /// </summary>
    public static class Dictionary
    {
        static string GetText([CallerMemberName] string key = null) => AppResources.ResourceManager.GetString(key, AppResources.Culture);

        public static class BankDictionary
        {
            public static string Checking => GetText();
            public static string Saving => GetText();
            public static string Deposit => GetText();
        }

        public static class BorrowDictionary
        {
            public static string RealEstate => GetText();
            public static string RealtyHomeImprovement => GetText();
            public static string AllOtherLoans => GetText();
        }
    }

    /// <summary>
    /// Font Awesome glyphs the pages show.
    /// </summary>
    public static class FontAwesomeIcons
    {
        public const string InfoCircle = "\uf05a";
    }
}
