using System;

namespace Jalvitor.Udb.Models.Documents.V2
{
    public class DocumentV2
    {
        public string DisplayName { get; set; }
        public DocumentSubType? DocumentSubType { get; set; }
        public string Key { get; set; }
        public string DocId { get; set; }
        public DateTime? DocDate { get; set; }
        public DocumentType DocumentType { get; set; }
        public TradingDocumentType TradingDocumentType { get; set; }
        public string SubTypeName { get; set; }
        public string AccountNumber { get; set; }
        public string AccountId { get; set; }
        public string DocURL { get; set; }
        public DateTime ResourceExpiration { get; set; }
        public string DocTaxType { get; set; }
        public string DocDescription { get; set; }
        public string DocYear { get; set; }
    }
}
