namespace Jalvitor.Udb.Mobile.Core
{
    /// <summary>
    /// The keys a tile's placeholder items are kept under on the device: one per tile, by the tile's key.
    /// </summary>
    public static class LocalStorageUtils
    {
        public static string BuildUberTileItemKey(string uberTileKey) => $"UberTileItem-{uberTileKey}";
    }

    /// <summary>
    /// The uber tiles' keys.
    /// </summary>
    public static class UberTileConstants
    {
        public const string UberTileSpendingGraphChartKey = nameof(UberTileSpendingGraphChartKey);
    }
}
