using System.Collections.Generic;

namespace Jalvitor.Udb.Mobile.Core.Models
{
    /// <summary>
    /// One control a screen's layout places: the control, the container it goes in and its place
    /// there, with the values handed to it.
    /// </summary>
    public sealed class LayoutManagerModule
    {
        public string ControlName { get; set; }
        public string ContainerName { get; set; }
        public int Position { get; set; }
        public Dictionary<string, object> PropertyPluginValues { get; set; }
    }
}
