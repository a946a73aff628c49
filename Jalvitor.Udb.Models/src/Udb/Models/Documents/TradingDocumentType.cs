/*
 * Lists trading document kinds with fixed, non-sequential numbers 98, 109 and 120, and Description
 * labels.
 */
using System.ComponentModel;

namespace Jalvitor.Udb.Models.Documents
{
  public enum TradingDocumentType
  {
    [Description("Brokerage")]
    Brokerage = 98,
    [Description("Tax Forms")]
    TaxForms = 120,
    [Description("ManagedPortfolio")]
    ManagedPortfolio = 109
  }
}
