namespace Jalvitor.Udb.Mobile.Core.Models.General
{
    /// <summary>
    /// The pages a tile opens, each by the route of its name.
    /// </summary>
    public enum TileType
    {
        MessageDetail
    }
}
