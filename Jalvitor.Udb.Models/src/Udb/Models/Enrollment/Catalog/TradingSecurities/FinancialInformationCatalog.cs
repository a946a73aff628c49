/*
 * Holds the five lists of financial information choices that the trading catalog answers with;
 * each entry is a SimpleCatalog giving an id and its text.
 */
using Jalvitor.Udb.Models.Enrollment.Catalog;

namespace Jalvitor.Udb.Models.Enrollment.Catalog.TradingSecurities
{
    /// <summary>
    /// The trading catalog of financial information choices (api/trading/catalog/financial-information).
    /// </summary>
    public sealed class FinancialInformationCatalog
    {
        /// <summary>
        /// No list has a default, so a list missing from the answer stays null rather than empty.
        /// </summary>
        public System.Collections.Generic.List<SimpleCatalog> SourcesOfFunds { get; set; }
        public System.Collections.Generic.List<SimpleCatalog> AnnualIncomes { get; set; }
        public System.Collections.Generic.List<SimpleCatalog> TotalNetWorths { get; set; }
        public System.Collections.Generic.List<SimpleCatalog> LiquidNetWorths { get; set; }
        public System.Collections.Generic.List<SimpleCatalog> TaxBrackets { get; set; }
    }
}
