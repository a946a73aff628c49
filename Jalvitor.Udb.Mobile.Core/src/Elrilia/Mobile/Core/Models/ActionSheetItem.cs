/*
 * Describes one row of an action sheet: its title and subtitle with their styles, colours,
 * automation ids and descriptions, an icon, and a command with its parameter. Three constructors
 * fill the title and subtitle, only the subtitle, or only the title, and whatever they skip stays
 * null. The constructor values have private setters and are fixed once built. IsSelected and the
 * separate Icon, Order, Text and Tag properties stay publicly settable, so object initializers can
 * build rows that set none of the constructor values.
 */
using System.Windows.Input;

namespace Jalvitor.Elrilia.Mobile.Core.Models
{
    public sealed class ActionSheetItem
    {
        public string IconSource { get; private set; }
        public ICommand ItemClickedCommand { get; private set; }
        /// <summary>
        /// Passed to ItemClickedCommand when the row is tapped; it defaults to null in the first
        /// two constructors.
        /// </summary>
        public object ItemClickedCommandParameter { get; private set; }
        public string Title { get; private set; }
        public object TitleStyle { get; private set; }
        public object TitleColor { get; private set; }
        public string TitleAutomationID { get; private set; }
        public string TitleDescription { get; private set; }
        public string SubTitle { get; private set; }
        public object SubTitleStyle { get; private set; }
        public object SubTitleColor { get; private set; }
        public string SubTitleAutomationID { get; private set; }
        public string SubTitleDescription { get; private set; }

        /// <summary>
        /// The one constructor value with a public setter, so a sheet can move the selection after
        /// it builds the rows.
        /// </summary>
        public bool IsSelected { get; set; } = false;

        /// <summary>
        /// The argument order differs between the two halves: titleDescription comes before
        /// titleAutomationID, but subtitleAutomationID comes before subtitleDescription. Positional
        /// callers must follow this order or the two strings swap silently.
        /// </summary>
        public ActionSheetItem(string title,
            object titleStyle,
            object titleColor,
            string titleDescription,
            string titleAutomationID,
            string subtitle,
            object subtitleStyle,
            object subtitleColor,
            string subtitleAutomationID,
            string subtitleDescription,
            string iconSource,
            ICommand itemClickedCommand,
            object itemClickedCommandParameter = null,
            bool isSelected = false)
        {
            Title = title;
            TitleStyle = titleStyle;
            TitleColor = titleColor;
            TitleAutomationID = titleAutomationID;
            TitleDescription = titleDescription;
            SubTitle = subtitle;
            SubTitleStyle = subtitleStyle;
            SubTitleColor = subtitleColor;
            SubTitleAutomationID = subtitleAutomationID;
            SubTitleDescription = subtitleDescription;
            IconSource = iconSource;
            ItemClickedCommand = itemClickedCommand;
            ItemClickedCommandParameter = itemClickedCommandParameter;
            IsSelected = isSelected;
        }

        /// <summary>
        /// Subtitle-only row: Title, TitleStyle, TitleColor and the title ids stay null. IsSelected
        /// stays false because this constructor takes no selection argument.
        /// </summary>
        public ActionSheetItem(string subtitle
            , object subtitleStyle
            , object subtitleColor
            , string subtitleAutomationID
            , string subtitleDescription
            , string iconSource
            , ICommand itemClickedCommand
            , object itemClickedCommandParameter = null)
        {
            SubTitle = subtitle;
            SubTitleStyle = subtitleStyle;
            SubTitleColor = subtitleColor;
            SubTitleAutomationID = subtitleAutomationID;
            SubTitleDescription = subtitleDescription;
            IconSource = iconSource;
            ItemClickedCommand = itemClickedCommand;
            ItemClickedCommandParameter = itemClickedCommandParameter;
        }

        /// <summary>
        /// Title-only row with no optional parameters, so callers must pass the command parameter
        /// and the selection state. The subtitle fields and IconSource stay null.
        /// </summary>
        public ActionSheetItem(string title,
            object titleStyle,
            object titleColor,
            string titleDescription,
            string titleAutomationID,
            ICommand itemClickedCommand,
            object itemClickedCommandParameter,
            bool isSelected)
        {
            Title = title;
            TitleStyle = titleStyle;
            TitleColor = titleColor;
            TitleAutomationID = titleAutomationID;
            TitleDescription = titleDescription;
            ItemClickedCommand = itemClickedCommand;
            ItemClickedCommandParameter = itemClickedCommandParameter;
            IsSelected = isSelected;
        }

        /// <summary>
        /// Row of the move-money and payment sheets, filled by an object initializer.
        /// </summary>
        public ActionSheetItem() { }

        /// <summary>
        /// Icon, Order, Text and Tag are independent of the constructor values: no constructor sets
        /// them, and Text is not tied to Title nor Icon to IconSource.
        /// </summary>
        public string Icon { get; set; }
        public int Order { get; set; }
        public string Text { get; set; }
        public object Tag { get; set; }
        /// <summary>What the row does (the payment sheet's external-account and account rows).</summary>
        public Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.ActionSheetAddAccountType ActionType { get; set; }
    }
}
