using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core
{
    /// <summary>
    /// The layers the app's pages stand in: the shell's pages and the modal pages above them.
    /// </summary>
    public enum AppLayer
    {
        Shell,
        Modal
    }

    /// <summary>
    /// The routes of the pages a layer holds, each "/" and the page's type name, bottom first.
    /// </summary>
    public sealed class RoutesInStack
    {
        public IEnumerable<Uri> GetRoutesInStackAtAppLayer(AppLayer layer) =>
            Pages(layer).Select(page => new Uri("/" + page.GetType().Name, UriKind.Relative)).ToList();

        internal static IEnumerable<Page> Pages(AppLayer layer)
        {
            var navigation = Shell.Current?.Navigation ?? Application.Current?.MainPage?.Navigation;
            return (layer == AppLayer.Modal ? navigation?.ModalStack : navigation?.NavigationStack)?.Where(page => page != null) ?? Enumerable.Empty<Page>();
        }
    }
}
