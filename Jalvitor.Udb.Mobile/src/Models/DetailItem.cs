/*
 * Plain data holder: each property only stores or returns its backing field, with no validation,
 * defaults or change notification.
 */
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;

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
        /// <summary>
        /// Write-only: the flag can be set but not read back through this class.
        /// </summary>
        public bool HideSeparator { set => hideSeparator = value; }

        /// <summary>
        /// Until set, these strings are null and the keyboard holds the enum's default (zero)
        /// value.
        /// </summary>
        private string id;
        private string concept;
        private string data;
        private string detailStyle;
        private KeyboardType keyboard;

        public string Id { get => id; set => id = value; }
        public string Concept { get => concept; set => concept = value; }
        public string Data { get => data; set => data = value; }
        public string DetailStyle { get => detailStyle; set => detailStyle = value; }
        public KeyboardType Keyboard { get => keyboard; set => keyboard = value; }
    }
}
