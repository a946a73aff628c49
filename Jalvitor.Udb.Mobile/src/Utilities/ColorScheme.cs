using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Utilities
{
    /// <summary>
    /// The colours of a portfolio mix's chart: three shades of orange, light to darkest.
    /// </summary>
    public static class ColorScheme
    {
        public static readonly Color LIGHT_ORANGE = Color.FromHex("#FDB863");
        public static readonly Color DARK_ORANGE = Color.FromHex("#E66101");
        public static readonly Color DARKER_ORANGE = Color.FromHex("#B34700");
    }

    public static class ObservableRangeCollectionExtensions
    {
        /// <summary>The collection's items replaced by the ones given.</summary>
        public static void ClearAddRange<T>(this Xamarin.CommunityToolkit.ObjectModel.ObservableRangeCollection<T> collection, System.Collections.Generic.IEnumerable<T> items)
        {
            collection.Clear();
            collection.AddRange(items);
        }
    }
}
