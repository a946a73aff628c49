using System;
using System.Collections.Generic;
using System.Linq;
using Jalvitor.Elrilia.Mobile.Core.Models.Observable;

namespace Jalvitor.Udb.Mobile.Core.ViewModels.Sheets
{
    /// <summary>
    /// The accounts sheet as a search sheet: its accounts searched by name, kind and number; the one
    /// chosen handed to what the page sets.
    /// </summary>
    public sealed partial class AccountsSheetViewModel
    {
        public Action<SheetListItemObservableModel> SelectedSearchItem { get; set; }

        protected override IEnumerable<object> SearchItems => Accounts ?? Enumerable.Empty<SheetListItemObservableModel>();

        protected override IEnumerable<string> SearchTexts(object item)
            => item is SheetListItemObservableModel account ? new[] { account.LeftText, account.RightBoldText, account.AccountNumberText } : base.SearchTexts(item);

        protected override void OnSearchItemSelected(object item) => SelectedSearchItem?.Invoke(item as SheetListItemObservableModel);
    }
}
