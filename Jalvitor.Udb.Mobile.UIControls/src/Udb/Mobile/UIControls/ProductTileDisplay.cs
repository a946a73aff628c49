namespace Jalvitor.Udb.Mobile.UIControls.Enums
{
    /// <summary>How much of a product tile's content shows.</summary>
    public enum BaseProductTileContentSizeType { Normal, Compact }
}

namespace Jalvitor.Udb.Mobile.UIControls.Sort
{
    /// <summary>Whether the product tiles of a details screen are forced to their compact form.</summary>
    public enum ProductTileDisplayOverrideMetric { None, ForceCompact }
}
