using System.Collections.Generic;
using System.Linq;
using Jalvitor.Udb.Models.AccountAggregation.PFM;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core
{
    /// <summary>
    /// The tiles' chart colours: the spending tile's categories take them in turn.
    /// </summary>
    public static class TileColorsConstants
    {
        public static List<Color> SpendingColors { get; } = new List<Color>
        {
            Color.FromHex("#1F77B4"), Color.FromHex("#FF7F0E"), Color.FromHex("#2CA02C"), Color.FromHex("#D62728"),
            Color.FromHex("#9467BD"), Color.FromHex("#8C564B"), Color.FromHex("#E377C2"), Color.FromHex("#7F7F7F")
        };
    }

    /// <summary>
    /// The spending tile's category texts and colours.
    /// </summary>
    public static class SpendingTileExtensions
    {
        /// <summary>The colour of the palette at the category's place (taken in turn), as hex text.</summary>
        public static object HexColorToSolidColorBrush(this List<Color> colors, int categoryType)
            => colors.Count == 0 ? null : colors[System.Math.Abs(categoryType) % colors.Count].ToHex();

        /// <summary>The category's place in the palette: its id.</summary>
        public static int ExpanseCategoryType(this ExpenseCategory category) => category.CategoryId;

        /// <summary>The category's name without its escaped ampersands.</summary>
        public static string RemoveAmberNavs(this string text) => text?.Replace("&amp;", "&") ?? string.Empty;

        /// <summary>The text with its first letter upper case.</summary>
        public static string UpperCaseFirst(this string text)
            => string.IsNullOrEmpty(text) ? text : char.ToUpper(text[0]) + text.Substring(1);
    }

    /// <summary>
    /// Whether a kept spending answer covers an account with spending: it names the account it was read from.
    /// </summary>
    public static class SpendingSectionHelper
    {
        public static bool CheckIfAnyHasFeatureAvailable(Jalvitor.Elrilia.Mobile.Core.Models.Cache.PlanSpendingResponseDataModel dataModel)
            => !string.IsNullOrEmpty(dataModel?.Model?.ReferenceAccount);
    }
}
