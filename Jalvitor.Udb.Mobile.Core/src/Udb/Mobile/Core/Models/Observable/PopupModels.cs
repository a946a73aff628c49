using System;
using System.Collections.Generic;
using System.Windows.Input;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.Models.Observable
{
    /// <summary>
    /// What a list popup shows: its header style, whether it has a close button, and its rows.
    /// </summary>
    public sealed class PopupModel<T>
    {
        public Style HeaderResourceStyle { get; set; }
        public bool IsCloseButtonVisible { get; set; }
        public List<T> Items { get; set; }
    }

    /// <summary>
    /// A sheet row shown on several lines in a popup list: the row's texts, tag and selection, and its icon.
    /// </summary>
    public sealed class TitleSheetListItemMultilineObservableModel
    {
        public TitleSheetListItemMultilineObservableModel(TitleSheetListItemObservableModel item, Func<string, ImageSource> imageHandler)
        {
            Item = item;
            Icon = imageHandler(item.LeftIconSource);
        }

        public TitleSheetListItemObservableModel Item { get; }
        public ImageSource Icon { get; }
        public string Header => Item.Header;
        public string Subheader => Item.Subheader;
        public string ItemTag => Item.ItemTag;
        public bool IsSelected { get => Item.IsItemSelected; set => Item.IsItemSelected = value; }
    }

    /// <summary>
    /// The starting date of a frequency chooser: the date shown, the date picked, the earliest one allowed.
    /// </summary>
    public sealed class EInvoicingNotificationsFrequencyCalendarModel
    {
        public string StartingOn { get; set; }
        public DateTime StartingOnDate { get; set; }
        public DateTime MinStartingOnDate { get; set; }
        public ICommand DateChangedCommand { get; set; }
    }

    /// <summary>
    /// A question dialog (DisplayAlert of the error service): Show asks it, Ok is raised when the accept
    /// button is pressed, Cancel closes it.
    /// </summary>
    public sealed class ConfirmationAlert
    {
        private readonly Func<System.Threading.Tasks.Task<bool>> _ask;

        public ConfirmationAlert(Func<System.Threading.Tasks.Task<bool>> ask) => _ask = ask;

        public event EventHandler Ok;
        public bool IsOpen { get; private set; }

        public async void Show()
        {
            IsOpen = true;
            var accepted = await _ask();
            if (accepted && IsOpen)
                Ok?.Invoke(this, EventArgs.Empty);
            IsOpen = false;
        }

        public void Cancel() => IsOpen = false;
    }

    /// <summary>
    /// The view model a popped page hands back to the page under it (INavigationService.NavigateBackAsync).
    /// </summary>
    public sealed class PopedViewModelModel
    {
        public object PopedViewModelAssignInformationViewModel { get; set; }
    }
}
