using System.Collections.Generic;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.StatementsDocuments
{
    /// <summary>
    /// The document kinds a statement alert leads to (statements and tax forms).
    /// </summary>
    public static class StatementsDocumentTypeConverter
    {
        public static List<StatementsDocumentType> GetAlertsList => new List<StatementsDocumentType> { StatementsDocumentType.Statement, StatementsDocumentType.TaxForms };
    }
}
