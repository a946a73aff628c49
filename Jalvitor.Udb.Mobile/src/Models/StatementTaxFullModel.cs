/*
 * Groups a titled list of documents for a full-screen view, holding the Document sequence and a
 * separate collection of FullScreenListItem rows; nothing derives one from the other, so callers
 * fill both.
 */
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Models.Documents;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Jalvitor.Udb.Mobile.Models
{
    public sealed class StatementTaxFullModel
    {
        private string _title;
        private ObservableCollection<FullScreenListItem> _documentsCollection;
        private IEnumerable<Document> _documents;

        public string Title { get => _title; set => _title = value; }
        public ObservableCollection<FullScreenListItem> DocumentsCollection { set => _documentsCollection = value; }
        public IEnumerable<Document> Documents { get => _documents; set => _documents = value; }
    }
}
