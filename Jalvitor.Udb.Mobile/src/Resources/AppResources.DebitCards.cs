namespace Jalvitor.Udb.Mobile.Resources
{
    internal static partial class AppResources
    {
        /// <summary>The share of a card's daily limit past which the tile warns (when the theme gives none).</summary>
        internal const decimal ProductTileCardProgressThreshold = 0.8m;
    }
}
