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

        /// <summary>
        /// A row of a full-screen information list (the RIA account's people): its title and subtitle,
        /// its icon and right-hand text, and the styles of the row and its texts.
        /// </summary>
        public string Title { get; set; }

        public string SubTitle { get; set; }

        public Xamarin.Forms.ImageSource Icon { get; set; }

        public string RightIcon { get; set; }

        public bool IsIconVisible { get; set; }

        public bool IsArrowIconVisible { get; set; }

        public Xamarin.Forms.Style ViewAppearance { get; set; }

        public Xamarin.Forms.Style TitlePreferredTextAppearance { get; set; }

        public Xamarin.Forms.Style SubTitlePreferredTextAppearance { get; set; }
    }
}
