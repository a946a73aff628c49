using System.Collections;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Extensions
{
    public static class ItemsViewExtensions
    {
        /// <summary>
        /// Shows the items in the view (none for null).
        /// </summary>
        public static void SetItemsSource(this ItemsView view, IEnumerable items) => view.ItemsSource = items;
    }
}
