using System.Collections.ObjectModel;
using Jalvitor.Udb.Mobile.Core.Models;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Mobile.Core.Models.StatementsDocuments
{
    /// <summary>
    /// Statements/Documents Display Model
    /// </summary>
    public sealed class StatementsDocumentsDisplayModel : ObservableCollection<StatementsDocumentsModel>
    {
        /// <summary>
        /// The private setter has no caller in this class, so the title stays null unless something
        /// else sets it.
        /// </summary>
        /// <summary>One document shown under its month's title.</summary>
        public StatementsDocumentsDisplayModel(StatementsDocumentsModel statementsDocumentsModel, string monthYearGroupTitle)
        {
            StatementsDocumentsModel = statementsDocumentsModel;
            MonthYearGroupTitle = monthYearGroupTitle;
            Add(statementsDocumentsModel);
        }

        public StatementsDocumentsModel StatementsDocumentsModel { get; }

        public string? MonthYearGroupTitle { get; [MethodImpl(MethodImplOptions.NoInlining)] private set; }
    }
}
