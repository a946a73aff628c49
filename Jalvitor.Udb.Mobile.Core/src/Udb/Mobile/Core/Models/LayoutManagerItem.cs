namespace Jalvitor.Udb.Mobile.Core.Models
{
    using System.Collections.Generic;
    using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;

    /// <summary>
    /// An item of a details screen's layout: its category, its kind and the values it is shown with.
    /// </summary>
    public sealed class LayoutManagerItem
    {
        public string Category { get; set; }

        public ListItemTypesEnum Type { get; set; }

        public Dictionary<string, object> Parameters { get; set; } = new Dictionary<string, object>();
    }
}
