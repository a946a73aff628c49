using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.Models.Observable
{
    /// <summary>
    /// One card in a selector. Selecting it and its page colours raise a change notice (JalvitorSelectorCard repaints on IsSelected).
    /// </summary>
    public sealed partial class JalvitorSelectorCardItem : ObservableObject
    {
        /// <summary>
        /// Keeps the domain object behind the card, so a selection can be mapped back to it without
        /// a lookup.
        /// </summary>
        private object _objectReference;
        private ImageSource _icon;
        private string _name;
        private string _title;
        private string _description;
        private bool _isSelected;
        /// <summary>
        /// Kept apart from Icon, so the icon's visibility does not depend on whether Icon is null.
        /// </summary>
        private bool _hasIcon;
        private string _automationId;
        private string _titleAutomationId;
        private string _descriptionAutomationId;
        /// <summary>
        /// Separate from IsSelected, so a card can be shown but not pickable.
        /// </summary>
        private bool _isEnable;

        public object ObjectReference { get => _objectReference; set => _objectReference = value; }
        public ImageSource Icon { get => _icon; set => _icon = value; }
        public string Name { get => _name; set => _name = value; }
        public string Title { get => _title; set => _title = value; }
        public string Description { get => _description; set => _description = value; }
        /// <summary>The line under the title: the card's description.</summary>
        public string Subtitle { get => Description; set => Description = value; }
        public bool IsSelected { get => _isSelected; set => SetProperty(ref _isSelected, value); }
        public bool HasIcon { get => _hasIcon; set => _hasIcon = value; }
        public string AutomationId { get => _automationId; set => _automationId = value; }
        public string TitleAutomationId { get => _titleAutomationId; set => _titleAutomationId = value; }
        public string DescriptionAutomationId { set => _descriptionAutomationId = value; }
        public bool IsEnable { set => _isEnable = value; }

        private Color _pageBackgroundColor;
        private Color _pageFontColor;

        public Color PageBackgroundColor { get => _pageBackgroundColor; set => SetProperty(ref _pageBackgroundColor, value); }
        public Color PageFontColor { get => _pageFontColor; set => SetProperty(ref _pageFontColor, value); }

        public string Tag { get; set; }
        /// <summary>A card of a catalog's options: its image, label, the option's code and the option itself.</summary>
        public string ImageSourcePath { get; set; }
        public string OptionLabel { get; set; }
        public int ActualCode { get; set; }
        public object AdditionalDataModel { get; set; }
        /// <summary>An enrollment choice's card: its number, header, description, whether it is checked, and its tag's icon and colour.</summary>
        public int ID { get; set; }
        public string CardHeader { get; set; }
        public string CardDescription { get; set; }
        public bool Checked { get; set; }
        public string TagIcon { get; set; }
        public Color TagIconColor { get; set; }
        public int Tag_Value { get; set; }
        public bool Id { get; set; }

        /// <summary>
        /// The card's place in its section and whether the line below it shows.
        /// </summary>
        public int RowId { get; set; }
        public bool SeparatorVisibility { get; set; }

        /// <summary>
        /// The card's value as its screen reads it back (a trading card's feature type name), and
        /// what a tap on it does (a trading card that enables the screen's next button).
        /// </summary>
        public object CommandParameter { get; set; }
        public Jalvitor.Udb.Mobile.Core.Enums.DashboardCommands TappedCommand { get; set; }
    }
}
