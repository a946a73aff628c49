namespace Jalvitor.Udb.Mobile.Core.Models.StatementsDocuments
{
    /// <summary>
    /// The document type and time period the time filter hands on to the statements list.
    /// </summary>
    public sealed class StatementsDocumentsTimePeriodSelectedParams
    {
        public StatementsDocumentsTimePeriodSelectedParams(StatementsDocumentTypeModel documentTypeModel, StatementsDocumentsFilterPeriodModel timePeriodSelected)
        {
            DocumentTypeModel = documentTypeModel;
            TimePeriodSelected = timePeriodSelected;
        }

        public StatementsDocumentTypeModel DocumentTypeModel { get; }
        public StatementsDocumentsFilterPeriodModel TimePeriodSelected { get; }
    }
}
