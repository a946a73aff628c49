/*
 * Holds one document as the documents list returns it: its names, keys, type and subtype, an
 * optional date, and the content itself as raw bytes in DocumentData.
 */
using System;
using Jalvitor.Udb.Models.Documents;

namespace Jalvitor.Elrilia.Models.Documents
{
    public sealed class Document
    {
        public string DisplayName { get; set; }
        public DocumentSubType? SubType { get; set; }
        public string Key { get; set; }
        public string DocId { get; set; }
        public DateTime? DocDate { get; set; }
        public DocumentType DocumentType { get; set; }
        public TradingDocumentType TradingDocumentType { get; set; }
        public string SubTypeName { get; set; }
        public byte[] DocumentData { get; set; }
    }
}
