
namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Alerts
{
    /// <summary>
    /// Used in <see cref="StatementsAndTaxFormsRequestModel"/> to determine
    /// whether we want to add or update the Statement or TaxForm.
    /// </summary>
    public enum StatementTaxFormAddUpdate
    {
        /// <summary>
        /// Statements is 0, so a request that does not set this field is treated as Statements.
        /// </summary>
        Statements,
        TaxForms,
        Add
    }
}
