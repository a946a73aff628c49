using Jalvitor.Udb.Models.Enrollment.Catalog;

namespace Jalvitor.Udb.Models.Enrollment.Trading
{
    /// <summary>
    /// An investment type of a trading investment profile: its catalog entry.
    /// </summary>
    public sealed class TradingType
    {
        public SimpleCatalog type { get; set; }
    }
}
