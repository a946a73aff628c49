using System;
using System.Collections.Generic;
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
    }
}
