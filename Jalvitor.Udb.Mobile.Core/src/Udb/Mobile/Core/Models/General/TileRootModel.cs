namespace Jalvitor.Udb.Mobile.Core.Models.General
{
    /// <summary>
    /// A tile's root: the service it reads, whose local cache keeps the newest read (the dates
    /// compared in the round-trip format).
    /// </summary>
    public sealed class TileRootModel
    {
        public TileServiceModel Service { get; set; } = new TileServiceModel();
    }

    public sealed class TileServiceModel
    {
        public TileLocalCachingModel LocalCaching { get; set; } = new TileLocalCachingModel();
    }

    public sealed class TileLocalCachingModel
    {
        public TileRefreshPolicyModel RefreshPolicy { get; set; } = new TileRefreshPolicyModel();
    }

    public sealed class TileRefreshPolicyModel
    {
        public string DateFormat { get; set; } = "O";
    }
}
