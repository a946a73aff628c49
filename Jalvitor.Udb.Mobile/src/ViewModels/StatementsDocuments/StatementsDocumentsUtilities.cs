using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Models.StatementsDocuments;
using Jalvitor.Udb.Login.Core.Enums;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.StatementsDocuments;

namespace Jalvitor.Udb.Mobile.ViewModels.StatementsDocuments
{
    /// <summary>
    /// The rows of the statements filter screens.
    /// </summary>
    public static class StatementsDocumentsUtilities
    {
        /// <summary>
        /// One row a document type, named by the type's description, its model in Info.
        /// </summary>
        public static IEnumerable<FullScreenListItem> GetTypeListObservable()
            => Enum.GetValues(typeof(StatementsDocumentType)).Cast<StatementsDocumentType>()
                .Select(type => new FullScreenListItem { Name = type.GetDescription(), Info = new StatementsDocumentTypeModel(type) })
                .ToList();

        /// <summary>
        /// The calendar periods a statement is filtered by: the current year (the row the time
        /// filter opens on, named as it looks it up), then each of the six years before it, named
        /// by its number; each row's period runs from the first of January to the next one.
        /// </summary>
        public static IEnumerable<FullScreenListItem> GetAvailableTimePeriods()
            => Enumerable.Range(0, 7).Select(back => DateTime.Today.Year - back)
                .Select(year => PeriodRow(year == DateTime.Today.Year ? "Current year" : year.ToString(CultureInfo.InvariantCulture), year))
                .ToList();

        private static FullScreenListItem PeriodRow(string name, int year)
            => new FullScreenListItem
            {
                Name = name,
                TopElement = new FullScreenListItemElement { TopLeftText = name },
                Info = new StatementsDocumentsFilterPeriodModel(name, new DateTime(year, 1, 1).Ticks, new DateTime(year + 1, 1, 1).Ticks)
            };
    }
}
