namespace Jalvitor.Elrilia.Mobile.Core.Extensions
{
    public static class StringExtensions
    {
        /// <summary>
        /// The last <paramref name="count"/> characters (the whole text when it is shorter), as
        /// the account rows show an account number's end ("... 1234").
        /// </summary>
        public static string Last(this string text, int count) =>
            text.Length <= count ? text : text.Substring(text.Length - count);
    }
}
