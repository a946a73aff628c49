/*
 * Describes one statement row and is built in one of three ways. From a clearing ClientStatement
 * it copies the name, formatted date, document id, media type and download URL; from a DocumentV2
 * it keeps the document with its display name and date; the empty constructor is for callers that
 * fill the row properties themselves. The two filling constructors set different members: Document
 * and DocumentInfo are null for ClientStatement rows, and DocumentId and DownloadUrl are unset for
 * DocumentV2 rows.
 */
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Models.Documents.V2;
using Jalvitor.Elrilia.Models.Documents.V2;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Jalvitor.Udb.Mobile.Models
{
    public sealed partial class TradingStatementModel
    {
        private string _fileDate;
        private string _fileTypeDisplay;
        private string _automationId;
        private string _adaDescription;
        private DocumentV2 _document;
        private string _title;
        private ObservableCollection<FullScreenListItem> _documentsCollection;
        private IEnumerable<DocumentV2> _documents;

        public string FileDate { set => _fileDate = value; }
        public string FileTypeDisplay { set => _fileTypeDisplay = value; }
        public string AutomationId { get => _automationId; set => _automationId = value; }
        public string ADADescription { get => _adaDescription; set => _adaDescription = value; }
        public DocumentV2 Document { get => _document; set => _document = value; }
        public string Title { get => _title; set => _title = value; }
        public ObservableCollection<FullScreenListItem> DocumentsCollection { set => _documentsCollection = value; }
        public IEnumerable<DocumentV2> Documents { get => _documents; set => _documents = value; }

        // A statement of a brokerage account as the portfolio lists it: its document, its download
        // and the error shown when the file can't be had.
        public TradingStatementModel(Jalvitor.Udb.Models.JalvitorClearing.ClientStatement statement, Jalvitor.Udb.Mobile.Core.Interfaces.General.IMainThreadService mainThreadService)
        {
            _title = statement.Name;
            // Month and day are zero-padded and the year has four digits; the '/' in the pattern
            // is replaced by the current culture's date separator.
            _fileDate = statement.Date.ToString("MM/dd/yyyy");
            DocumentId = statement.DocumentId;
            MediaType = statement.MediaType;
            DownloadUrl = statement.DownloadUrl;
        }

        /// <summary>A statement of the documents service: its name, day and document.</summary>
        public TradingStatementModel(DocumentV2 document)
        {
            _document = document;
            _title = document.DisplayName;
            // Only this constructor sets Date; the ClientStatement constructor stores the date as
            // text alone, leaving Date at its default.
            Date = document.Date;
            _fileDate = document.Date.ToString("MM/dd/yyyy");
        }

        public System.DateTime Date { get; set; }
        /// <summary>
        /// The same object as Document, exposed read-only.
        /// </summary>
        public DocumentV2 DocumentInfo => _document;

        public TradingStatementModel()
        {
        }

        public int DocumentId { get; set; }
        public string MediaType { get; set; }
        public string DownloadUrl { get; set; }
        /// <summary>
        /// The model only holds this stream and never disposes it; whoever assigns it is
        /// responsible for closing it.
        /// </summary>
        public System.IO.Stream FileStream { get; set; }
        public string FileNotFoundErrorMesagge { get; set; }

        /// <summary>The managed portfolio overview's row: the document's key, its name and dates as shown, its read state and colours.</summary>
        public bool IsLoading { get; set; }
        public string DocumentGroupKey { get; set; }
        public string AccountId { get; set; }
        /// <summary>
        /// Assigned from outside; none of the constructors sets it, so it stays null until then.
        /// </summary>
        public System.Windows.Input.ICommand DownloadFileAsyncCommand { get; set; }
        public string NameValue { get; set; }
        public int NameLength { get; set; }
        public string IdValue { get; set; }
        public System.DateTime FullDateVar { get; set; }
        public string Day { get; set; }
        public string Month { get; set; }
        public string Year { get; set; }
        public string Key { get; set; }
        public string StatusBorderColor { get; set; }
        public string StatusColor { get; set; }
        public string NameColor { get; set; }
        public bool Status { get; set; }
    }
}
