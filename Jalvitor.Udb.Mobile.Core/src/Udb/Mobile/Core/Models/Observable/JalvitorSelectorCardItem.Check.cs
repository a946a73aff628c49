namespace Jalvitor.Udb.Mobile.Core.Models.Observable
{
    /// <summary>The card's choice flags and label under the names the risk questions screen uses.</summary>
    public sealed partial class JalvitorSelectorCardItem
    {
        public bool isSelected { get => IsSelected; set => IsSelected = value; }
        public bool isChecked { get; set; }
        public string label { get => Title; set => Title = value; }

        public JalvitorSelectorCardItem()
        {
        }

        /// <summary>A card of a catalog choice: its number and its name, shown as its title.</summary>
        public JalvitorSelectorCardItem(int id, string name)
        {
            ID = id;
            Name = name;
            Title = name;
        }
    }
}
