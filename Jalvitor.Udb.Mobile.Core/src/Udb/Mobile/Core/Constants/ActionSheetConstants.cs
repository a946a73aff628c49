namespace Jalvitor.Udb.Mobile.Core.Constants
{
    /// <summary>
    /// The query key that tells a form which action sheet to open.
    /// </summary>
    public static class ActionSheetConstants
    {
        public const string ActionSheetTypeKey = nameof(ActionSheetTypeKey);
    }

    /// <summary>
    /// The sheets of the buy and sell form: its fill type, order type and good-until options.
    /// </summary>
    public enum ActionSheetSource
    {
        BuyAndSellStocksFillType,
        BuyAndSellStocksOrderType,
        BuySellStocksGoodUntil
    }

    /// <summary>
    /// An action sheet to show: its title, which options it lists, and its style.
    /// </summary>
    public sealed class ActionSheetRoute
    {
        public string Title { get; set; }
        public ActionSheetSource ActionSheetType { get; set; }
        public bool UseMaterialStyle { get; set; }
    }
}
