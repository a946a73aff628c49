using System;

namespace Jalvitor.Udb.Mobile.Core.Models.Observable
{
    /// <summary>
    /// A row of the report-lost screen's delivery lists: its title and two detail lines (a delivery
    /// speed, the ship-to address), whether it is a header and shown selected; a speed option also
    /// carries what choosing it does and the selected row it stands for.
    /// </summary>
    public partial class FullScreenListItem
    {
        public FullScreenListItem(string listItemTitle, string listItemDetail1 = null, string listItemDetail2 = null, bool isHeader = false,
            bool isCheckable = false, bool isSelected = false, bool isLast = false, Action<FullScreenListItem> isSelect = null)
        {
            ListItemTitle = listItemTitle;
            ListItemDetail1 = listItemDetail1;
            ListItemDetail2 = listItemDetail2;
            IsHeader = isHeader;
            IsCheckable = isCheckable;
            IsItemSelected = isSelected;
            IsLast = isLast;
            IsSelect = isSelect;
        }

        public string ListItemTitle { get; set; }
        public string ListItemDetail1 { get; set; }
        public string ListItemDetail2 { get; set; }
        public bool IsHeader { get; set; }
        public bool IsLast { get; set; }
        public Action<FullScreenListItem> IsSelect { get; set; }
        public Func<FullScreenListItem, FullScreenListItem> SelectedItemIndicator { get; set; }
    }
}
