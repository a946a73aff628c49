namespace Jalvitor.Udb.Mobile.Core.Models.Observable
{
    /// <summary>
    /// The header of a group of a full-screen menu.
    /// </summary>
    public sealed class FullScreenListHeader
    {
        public string Title { get; set; }
        public bool IsVisible { get; set; }

        /// <summary>A header given as its title is shown.</summary>
        public static implicit operator FullScreenListHeader(string title) => new FullScreenListHeader { Title = title, IsVisible = true };
    }

    /// <summary>
    /// A menu row that can be tapped, or one that only shows its text.
    /// </summary>
    public enum BodyItemType
    {
        Interactable,
        Display
    }
}
