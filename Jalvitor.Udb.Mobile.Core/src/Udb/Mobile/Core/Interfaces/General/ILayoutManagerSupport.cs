using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    /// <summary>
    /// A view model whose content blocks are arranged by the layout manager it hands itself to.
    /// A view model that holds no blocks of its own keeps the defaults: no header or footer lists,
    /// no blocks, and no page data of its own to load.
    /// </summary>
    public interface ILayoutManagerSupport
    {
        ObservableCollection<IControlPlugin<object>> HeaderControlPlugins => null;
        ObservableCollection<IControlPlugin<object>> FooterControlPlugins => null;
        IEnumerable<IControlPlugin<object>> DataModels => Enumerable.Empty<IControlPlugin<object>>();
        Task LoadPageData() => Task.CompletedTask;
    }
}
