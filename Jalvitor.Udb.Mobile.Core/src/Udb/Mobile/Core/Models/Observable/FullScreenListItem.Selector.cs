using System;
using System.Windows.Input;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.Models.Observable
{
    /// <summary>
    /// A row of a selector list (the category selector's): its name, the header of its group, whether it
    /// heads a group or can be chosen, the category it stands for and what its list does when it is chosen.
    /// </summary>
    public partial class FullScreenListItem
    {
        public string AutomationId { get; set; }
        public string ItemName { get; set; }
        public string HeaderDisplay { get; set; }
        public bool IsGroupName { get; set; }
        public bool IsSelectable { get; set; }
        public Action<FullScreenListItem> OnSelected { get; set; }
        public Jalvitor.Udb.Mobile.Core.Models.Transaction.TransactionCategory TransactionCategory { get; set; }

        /// <summary>The row's tap: its list is told, then the row is the one chosen.</summary>
        public ICommand SelectCommand => new Command(() =>
        {
            OnSelected?.Invoke(this);
            IsSelected = true;
        });
    }
}
