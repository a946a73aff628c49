namespace Jalvitor.Udb.Models.Enrollment.Catalog.TradingSecurities
{
    /// <summary>
    /// The trading catalog of investment profile choices (api/trading/catalog/investment-profile); no member is read by the client yet.
    /// </summary>
    public sealed class InvestmentProfileCatalog
    {
        /// <summary>The investment types an investment profile offers.</summary>
        public System.Collections.Generic.List<SimpleCatalog> investmentTypes { get; set; }
    }
}
