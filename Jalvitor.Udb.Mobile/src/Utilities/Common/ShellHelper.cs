using System;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Utilities.Common
{
    /// <summary>
    /// Wraps a page in the shell item that the shell shows as its current item.
    /// </summary>
    public static class ShellHelper
    {
        public static ShellItem GetShellItem(Page page)
        {
            return new ShellContent { Content = page, Route = page.GetType().Name };
        }

        /// <summary>
        /// The page is created from its type when the shell first shows it.
        /// </summary>
        public static ShellItem GetShellItem(Type route)
        {
            return new ShellContent { ContentTemplate = new DataTemplate(route), Route = route.Name };
        }
    }
}
