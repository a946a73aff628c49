using System.Collections.Generic;
using Jalvitor.Udb.Mobile.Core.ViewModels;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    /// <summary>
    /// All the statements and documents of a loan (the account and the rows its details screen listed).
    /// </summary>
    public sealed class DetailBorrowStatementsAndDocumentViewModel : BaseViewModel
    {
        public IDictionary<string, object> Parameters { get; private set; }

        public override void OnNavigating<TParam>(TParam parameter) => Parameters = parameter as IDictionary<string, object>;
    }
}
