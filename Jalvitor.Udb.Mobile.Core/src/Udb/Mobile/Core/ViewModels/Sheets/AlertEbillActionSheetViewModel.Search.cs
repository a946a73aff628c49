using System;
using System.Collections.Generic;
using System.Linq;
using Jalvitor.Elrilia.Mobile.Core.Models.Observable;

namespace Jalvitor.Udb.Mobile.Core.ViewModels.Sheets
{
    /// <summary>
    /// The e-bill alerts sheet as a search sheet: its past due bills, then its upcoming ones, searched
    /// by payee (or date) and amount; the one chosen handed to what the page sets.
    /// </summary>
    public sealed partial class AlertEbillActionSheetViewModel
    {
        public Action<SheetListItemObservableModel> SelectedSearchItem { get; set; }

        protected override IEnumerable<object> SearchItems
            => (_IsPastDueVisible ? _sheetItemsPastDue : Enumerable.Empty<SheetListItemObservableModel>())
                .Concat(_IsUpcomingVisible ? _sheetItemsUpcoming : Enumerable.Empty<SheetListItemObservableModel>());

        protected override IEnumerable<string> SearchTexts(object item)
            => item is SheetListItemObservableModel bill ? new[] { bill.LeftText, bill.RightBoldText, bill.RightText } : base.SearchTexts(item);

        protected override void OnSearchItemSelected(object item) => SelectedSearchItem?.Invoke(item as SheetListItemObservableModel);
    }
}
