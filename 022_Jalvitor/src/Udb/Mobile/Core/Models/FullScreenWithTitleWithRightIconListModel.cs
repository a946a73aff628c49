namespace Jalvitor.Udb.Mobile.Core.Models
{
    using System.Collections.ObjectModel;
    using System.Windows.Input;

    /// <summary>
    /// Items can be edited in place and bound lists update; replacing Items does not notify.
    /// </summary>
    public sealed class FullScreenWithTitleWithRightIconListModel
    {
        public ObservableCollection<TitleAndDescriptionModel> Items { get; set; }

        public ICommand ItemCommand { get; set; }
    }
}
