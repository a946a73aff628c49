/*
 * Document filter categories with display labels; AllDefaults is 0 and labeled "All (default)", so
 * an unset value selects that entry.
 */
using System.ComponentModel;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.StatementsDocuments
{
    public enum StatementsDocumentType
    {
        [Description("All (default)")]
        AllDefaults,

        [Description("Monthly Statements")]
        Statement,

        [Description("Trade Confirmation")]
        TradeConfirmation,

        [Description("Notices")]
        Notice,

        [Description("Tax Documents")]
        TaxForms,

        [Description("Other")]
        Others
    }
}
