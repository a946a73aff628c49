namespace Jalvitor.Udb.Mobile.Models
{
    /// <summary>
    /// A title and description row, with a flag to hide the separator below it.
    /// </summary>
    public sealed class DetailItem
    {
        private string title;
        private string description;
        private bool hideSeparator;

        public string Title { get => title; set => title = value; }
        public string Description { get => description; set => description = value; }
        public bool HideSeparator { set => hideSeparator = value; }
    }
}
