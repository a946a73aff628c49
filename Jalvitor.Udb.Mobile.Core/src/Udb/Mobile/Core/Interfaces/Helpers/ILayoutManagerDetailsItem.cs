using Jalvitor.Udb.Mobile.Core.Interfaces.General;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers
{
    public interface ILayoutManagerDetailsItem
    {
        void Initialize<TVM>(TVM vm) where TVM : ILayoutManagerDetailsItemSupport;

        /// <summary>
        /// The item's state as its tile sets it: its place in the list, its loading flags, its
        /// visibility and the model it shows.
        /// </summary>
        Utilities.Enumerations.ListItemPositionEnum Position { get; set; }

        bool IsUpdating { get; set; }

        bool IsDownloading { get; set; }

        bool IsVisible { get; set; }

        object Context { get; set; }

        /// <summary>The values the item is shown with, by the names of LayoutManagerParameters.</summary>
        System.Collections.Generic.Dictionary<string, object> Parameters { get; }

        /// <summary>The value given under the name, or the type's default when none is.</summary>
        T GetParameterValue<T>(string key);

        /// <summary>Sets the line shown under the item's title.</summary>
        System.Threading.Tasks.Task UpdateSubTitle(string subTitle);
    }
}
