using System.Windows.Input;

namespace Jalvitor.Udb.Mobile.Core.Models
{
    /// <summary>
    /// One row of an action sheet; ItemCommand runs when the row is tapped.
    /// </summary>
    public class ActionSheetItem
    {
        /// <summary>
        /// A row with its title and automation id that runs the action when tapped.
        /// </summary>
        public ActionSheetItem(string title, string automationId, System.Action action)
        {
            Title = title;
            AutomationID = automationId;
            ItemCommand = new Xamarin.Forms.Command(action);
        }

        public int ID { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public ICommand ItemCommand { get; set; }

        public int ItemId { get; set; }
        public string LabelText { get; set; }
        public string ImageSource { get; set; }
        public string AutomationID { get; set; }
        public bool IsVisible { get; set; }
        public object TitleStyle { get; set; }
        public object DescriptionStyle { get; set; }

        public ActionSheetItem()
        {
        }

        /// <summary>
        /// A row with only its title.
        /// </summary>
        public ActionSheetItem(string title) => Title = title;

        /// <summary>
        /// A sheet row: its title and value (Description), their styles and the command a tap runs
        /// with the row.
        /// </summary>
        public ActionSheetItem(string title, string description, object titleStyle, object descriptionStyle, ICommand itemCommand)
        {
            Title = title;
            Description = description;
            TitleStyle = titleStyle;
            DescriptionStyle = descriptionStyle;
            ItemCommand = itemCommand;
        }

        /// <summary>
        /// A row of a choice sheet: its id and title, its description, its left icon (shown or not,
        /// and its source) with the command a tap runs with the row, and its radio button, checked
        /// when the row is the current choice.
        /// </summary>
        public ActionSheetItem(string id, string title, string description, bool showLeftIcon, string leftIconSource, ICommand leftIconClickedCommand, bool showRadioButtons = false, bool isSelected = false)
        {
            ID = int.Parse(id, System.Globalization.CultureInfo.InvariantCulture);
            AutomationID = id;
            Title = title;
            Description = description;
            ShowLeftIcon = showLeftIcon;
            ImageSource = leftIconSource;
            ItemCommand = leftIconClickedCommand;
            ShowRadioButtons = showRadioButtons;
            IsSelected = isSelected;
        }

        public bool ShowLeftIcon { get; set; }
        public bool ShowRadioButtons { get; set; }
        public bool IsSelected { get; set; }
    }
}
