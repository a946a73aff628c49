using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Mobile.Core.Models.StatementsDocuments
{
    /// <summary>
    /// Statements and Documents filter data model
    /// </summary>
    public sealed class StatementsDocumentsFilterDataModel
    {
        /// <summary>
        /// Each list may be null, which is not the same as an empty list; callers need to check
        /// both.
        /// </summary>
        public List<StatementsDocumentsAccountsModel>? FilterAccounts { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public List<StatementsDocumentsFilterPeriodModel>? FilterPeriods { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public List<StatementsDocumentTypeModel>? FilterType { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        // The range the documents are asked for, as MM/dd/yyyy texts.
        public string? FilterFromText { get; set; }
        public string? FilterToText { get; set; }
    }
}
