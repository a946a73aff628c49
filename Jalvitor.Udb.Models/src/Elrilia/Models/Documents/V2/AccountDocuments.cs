using System;
using System.Collections.Generic;
using Jalvitor.Udb.Models.Documents;

namespace Jalvitor.Elrilia.Models.Documents.V2
{
    /// <summary>
    /// Groups one account's documents under its number and id, both held as strings.
    /// </summary>
    public sealed class AccountDocuments
    {
        public string AccountNumber { get; set; }
        public string AccountId { get; set; }
        public List<DocumentV2> Documents { get; set; }
    }

    /// <summary>
    /// A document the app opens: a V2 document or another kind (the documents handler tells which).
    /// </summary>
    public class Document
    {
        /// <summary>A group of documents as the archive lists it: its period's end, its type, whether it is picked, and how many it holds.</summary>
        public DateTime? PeriodEndDate { get; set; }
        public DocumentType DocumentType { get; set; }
        public bool IsSelected { get; set; }
        public int Count { get; set; }
    }

    /// <summary>
    /// Unlike Document, each item carries its own account fields and a URL in place of inline
    /// bytes.
    /// </summary>
    public partial class DocumentV2 : Document
    {
        public string DisplayName { get; set; }
        public DocumentSubType? DocumentSubType { get; set; }
        public string Key { get; set; }
        public string DocId { get; set; }
        /// <summary>The key of the document's group (its download) and its kind.</summary>
        public string DocumentGroupKey { get; set; }
        public string DocType { get; set; }
        public DateTime? DocDate { get; set; }
        public TradingDocumentType TradingDocumentType { get; set; }
        public string SubTypeName { get; set; }
        public string AccountNumber { get; set; }
        public string AccountId { get; set; }
        public string DocURL { get; set; }
        /// <summary>
        /// Not nullable, so it defaults to DateTime.MinValue when the property is not set.
        /// </summary>
        public DateTime ResourceExpiration { get; set; }
        public string DocTaxType { get; set; }
        public string DocDescription { get; set; }
        /// <summary>
        /// The tax year is a string, not a number.
        /// </summary>
        public string DocYear { get; set; }
        /// <summary>The account's number as the statements request names it (semi-masked).</summary>
        public string SemiMaskedAccountNumber { get; set; }

        /// <summary>The statement's name, date and period ("yyyy-MM") as the details screens read them.</summary>
        public string DocumentDisplayName => DisplayName;
        public DateTime? EntryDate => DocDate;
        public string PeriodName => DocDate?.ToString("yyyy-MM");

        /// <summary>The document's key, day and category (a notice is correspondence) as the statements list reads them.</summary>
        [Newtonsoft.Json.JsonIgnore] public string ID => DocId;
        [Newtonsoft.Json.JsonIgnore] public DateTime Date => DocDate ?? default;
        [Newtonsoft.Json.JsonIgnore] public Jalvitor.Udb.Models.Documents.V2.DocumentCategory Category => DocumentSubType == Jalvitor.Udb.Models.Documents.DocumentSubType.Notice ? Jalvitor.Udb.Models.Documents.V2.DocumentCategory.Correspondence : Jalvitor.Udb.Models.Documents.V2.DocumentCategory.None;

        /// <summary>The archive's dates and flags of a document: when it was archived, dated, e-mailed and read, downloaded; new, updated, picked; its account's kind.</summary>
        public DateTime? ArchiveDate { get; set; }
        public DateTime? DataDate { get; set; }
        public string EmailReadDate { get; set; }
        public DateTime? DownloadDate { get; set; }
        public bool IsNew { get; set; }
        public bool IsUpdated { get; set; }
        public new bool? IsSelected { get; set; }
        public string AccountType { get; set; }
    }
}
