using System;
using System.Collections.Generic;
using System.Linq;
using ElriliaActionSheetItem = Jalvitor.Elrilia.Mobile.Core.Models.ActionSheetItem;

namespace Jalvitor.Udb.Mobile.Core.ViewModels.Sheets
{
    /// <summary>
    /// The add funds sheet as a search sheet: its options (the from-source, remote deposit and cancel
    /// rows) as the Elrilia sheet's rows, their text the option's caption and their tag its id,
    /// searched by caption; the one chosen handed to what the page sets.
    /// </summary>
    public sealed partial class AddInterceptFundsSheetViewModel
    {
        public Action<ElriliaActionSheetItem> SelectedSearchItem { get; set; }

        protected override IEnumerable<object> SearchItems
            => (SheetItems ?? new System.Collections.ObjectModel.ObservableCollection<Models.ActionSheetItem>())
                .Where(option => option.IsVisible)
                .Select(option => new ElriliaActionSheetItem { Text = option.LabelText, Icon = option.ImageSource, Order = option.ItemId, Tag = option.ItemId });

        protected override IEnumerable<string> SearchTexts(object item)
            => item is ElriliaActionSheetItem option ? new[] { option.Text } : base.SearchTexts(item);

        protected override void OnSearchItemSelected(object item) => SelectedSearchItem?.Invoke(item as ElriliaActionSheetItem);
    }
}
