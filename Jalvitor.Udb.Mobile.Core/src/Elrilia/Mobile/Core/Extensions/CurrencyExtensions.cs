namespace Jalvitor.Elrilia.Mobile.Core.Extensions
{
    public static class CurrencyExtensions
    {
        /// <summary>
        /// The amount as currency in the current culture.
        /// </summary>
        public static string ToCurrency(this decimal amount) => Jalvitor.Udb.Mobile.Core.Utilities.Helpers.CurrencyHelper.GenerateCurrencyString(amount);
    }
}
