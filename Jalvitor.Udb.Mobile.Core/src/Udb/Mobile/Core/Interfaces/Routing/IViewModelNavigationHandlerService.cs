using System.Threading.Tasks;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Routing
{
    /// <summary>
    /// Registers which page shows each view model, for navigation by view model, at start.
    /// </summary>
    public interface IViewModelNavigationHandlerService
    {
        Task Register();
    }
}
