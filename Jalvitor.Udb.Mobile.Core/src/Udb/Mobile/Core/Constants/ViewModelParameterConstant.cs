namespace Jalvitor.Udb.Mobile.Core.Constants
{
    /// <summary>
    /// The names a tile is handed its values under: the model kept from its last load, and the
    /// firm's two brand bar links (the names of the firm's settings that give them).
    /// </summary>
    public static class ViewModelParameterConstant
    {
        public const string TileCachedListKey = nameof(TileCachedListKey);
        public const string LinkBrokerWebsite = nameof(LinkBrokerWebsite);
        public const string MarketPlace = nameof(MarketPlace);
    }
}
