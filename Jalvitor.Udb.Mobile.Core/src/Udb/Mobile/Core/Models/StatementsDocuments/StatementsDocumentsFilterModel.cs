using System;
using System.Collections.Generic;

namespace Jalvitor.Udb.Mobile.Core.Models.StatementsDocuments
{
    /// <summary>
    /// The statements filters as the filter screen keeps them to compare and restore: the accounts
    /// chosen, the date range and its periods, the document types and the sort (true: oldest first).
    /// </summary>
    public sealed class StatementsDocumentsFilterModel
    {
        public string[] ListOfAccountsChecked { get; set; }
        public DateTime SelectedTimePeriodFrom { get; set; }
        public DateTime SelectedTimePeriodTo { get; set; }
        public List<StatementsDocumentsFilterPeriodModel> TimeSelectedDates { get; set; }
        public List<StatementsDocumentTypeModel> TypeSelectedDates { get; set; }
        public List<StatementsDocumentTypeModel> ListOfDocumentTypesChecked { get; set; }
        public bool SortingDirection { get; set; }
    }
}
