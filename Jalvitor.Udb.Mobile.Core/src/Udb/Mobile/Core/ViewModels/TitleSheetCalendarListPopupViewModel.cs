using System.Collections.Generic;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Models.Observable;

namespace Jalvitor.Udb.Mobile.Core.ViewModels
{
    /// <summary>
    /// The frequency chooser popup (TitleSheetCalendarListPopup): its rows, the current choice, the
    /// starting date, and the tap, save and close commands the opening screen hands it.
    /// </summary>
    public sealed class TitleSheetCalendarListPopupViewModel
    {
        public string Title { get; set; }
        public List<TitleSheetListItemMultilineObservableModel> Items { get; set; }
        public int ItemHeight { get; set; }
        public ICommand TapCommand { get; set; }
        public ICommand Cloas { get; set; }
        public string CurrentFrequencyText { get; set; }
        public ICommand SaveCommand { get; set; }
        public EInvoicingNotificationsFrequencyCalendarModel StatringOn { get; set; }
    }
}
