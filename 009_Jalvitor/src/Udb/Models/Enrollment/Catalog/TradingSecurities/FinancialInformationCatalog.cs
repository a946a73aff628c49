namespace Jalvitor.Udb.Models.Enrollment.Catalog.TradingSecurities
{
    /// <summary>
    /// The trading catalog of financial information choices (api/trading/catalog/financial-information); no member is read by the client yet.
    /// </summary>
    public sealed class FinancialInformationCatalog
    {
    }
}
