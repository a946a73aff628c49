/*
 * A layout manager takes a view model that exposes it, together with parameters, and then returns
 * the layout items matching a category and list item type.
 */
using System.Collections.Generic;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    public interface ILayoutManagerDetailsMaster
    {
        /// <summary>
        /// The type constraint admits only view models that implement the master support interface.
        /// </summary>
        void Initialize<TVM>(TVM vm, Dictionary<string, object> parameters) where TVM : ILayoutManagerDetailsMasterSupport;

        /// <summary>The layout's items of the category and kind.</summary>
        List<Models.LayoutManagerItem> GetLayoutItemsCustom(string category, Utilities.Enumerations.ListItemTypesEnum type);
    }
}
