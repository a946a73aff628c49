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
        public List<StatementsDocumentsAccountsModel>? AccountsFilters { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public List<StatementsDocumentsFilterPeriodModel>? TimePeriods { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public List<StatementsDocumentTypeModel>? DocumentTypes { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
    }
}
