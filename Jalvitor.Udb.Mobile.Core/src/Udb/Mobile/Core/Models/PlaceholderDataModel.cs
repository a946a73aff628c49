using System.Collections.Generic;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;

namespace Jalvitor.Udb.Mobile.Core.Models
{
    /// <summary>
    /// A vertical's default placeholder: a named item shown under the menu option it names.
    /// </summary>
    public sealed class PlaceholderDataModel : IPlaceholderDataModel
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public int SortOrder { get; set; }
        public string MenuOption { get; set; }
        public int Height { get; set; }
        public int Width { get; set; }
        public Dictionary<string, string> Settings { get; set; }
        public bool IsLoading { get; set; }
        public bool Visible { get; set; } = true;
        public bool ShowIfDataIsAvailable { get; set; }
    }

    /// <summary>
    /// The placeholder a vertical lists when it has no account: a title, its detail, a button
    /// with its command, an icon and a colour.
    /// </summary>
    public sealed class PlaceholderItem
    {
        public string Title { get; set; }
        public string Detail { get; set; }
        public string ButtonContent { get; set; }
        public System.Windows.Input.ICommand Command { get; set; }
        public string Icon { get; set; }
        public Xamarin.Forms.Color Color { get; set; }
    }

    /// <summary>
    /// A button of an alert: its text.
    /// </summary>
    public sealed class AlertButton
    {
        public AlertButton(string text) => Text = text;

        public string Text { get; }
    }
}
