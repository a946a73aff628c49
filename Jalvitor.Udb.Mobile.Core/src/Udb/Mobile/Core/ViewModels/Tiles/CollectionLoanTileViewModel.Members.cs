using System.Globalization;

namespace Jalvitor.Udb.Mobile.Core.ViewModels.Tiles
{
    public sealed partial class CollectionLoanTileViewModel
    {
        /// <summary>
        /// The settings the tile's amounts are formatted with: the app's current culture.
        /// </summary>
        private readonly TileSettings _settings = new TileSettings();

        /// <summary>
        /// The tile's loading state (the base's ShowLoading), as its load turns it on and off.
        /// </summary>
        private new void ShowLoading(bool isLoading) => base.ShowLoading = isLoading;

        private sealed class TileSettings
        {
            public CultureInfo CurrentCultureInfo => CultureInfo.CurrentCulture;
        }

        /// <summary>
        /// The tile's formats: an amount as currency in the culture given.
        /// </summary>
        private static class Constants
        {
            public static string FormatAmountToCurrencyDecimal(decimal amount, CultureInfo cultureInfo) => amount.ToString("C2", cultureInfo);
        }
    }
}
