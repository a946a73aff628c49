using Jalvitor.Udb.Mobile.Core.Models.StatementsDocuments;

namespace Jalvitor.Udb.Mobile.ViewModels.StatementsDocuments
{
    /// <summary>
    /// The statements filter the user chose last: its time period and document type, kept by the
    /// navigation service so the filter screens open on it.
    /// </summary>
    public sealed class DocumentsFilterState
    {
        public DocumentsFilterState(StatementsDocumentsFilterPeriodModel statementsDocumentsFilterPeriodModel, StatementsDocumentTypeModel statementsDocumentTypeModel)
        {
            StatementsDocumentsFilterPeriodModel = statementsDocumentsFilterPeriodModel;
            StatementsDocumentTypeModel = statementsDocumentTypeModel;
        }

        public StatementsDocumentsFilterPeriodModel StatementsDocumentsFilterPeriodModel { get; }
        public StatementsDocumentTypeModel StatementsDocumentTypeModel { get; }
    }
}
