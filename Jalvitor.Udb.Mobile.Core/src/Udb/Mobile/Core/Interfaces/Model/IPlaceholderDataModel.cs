using System.Collections.Generic;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Model
{
    public interface IPlaceholderDataModel
    {
        int Height { get; set; }
        int Width { get; set; }
        Dictionary<string, string> Settings { get; set; }
        bool IsLoading { get; set; }
        bool Visible { get; set; }
        bool ShowIfDataIsAvailable { get; set; }
        /// <summary>
        /// The menu option (segment) the placeholder is listed under; none by default.
        /// </summary>
        string MenuOption => null;
    }
}
