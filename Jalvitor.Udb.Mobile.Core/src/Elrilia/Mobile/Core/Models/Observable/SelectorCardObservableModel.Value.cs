namespace Jalvitor.Elrilia.Mobile.Core.Models.Observable
{
    /// <summary>A card's value (the name of what it stands for), and its selection under the selectors' name.</summary>
    public sealed partial class SelectorCardObservableModel
    {
        string _value;
        public string Value { get => _value; set => SetProperty(ref _value, value); }

        public bool IsSelected { get => IsItemSelected; set => IsItemSelected = value; }
    }
}
