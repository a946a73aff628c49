namespace Jalvitor.Udb.Mobile.Core.Constants
{
    public static partial class AppConstants
    {
        /// <summary>The characters of a formatted amount that are not its number (an input's value is read without them).</summary>
        public const string FormatCurrency = "$,";
    }
}
