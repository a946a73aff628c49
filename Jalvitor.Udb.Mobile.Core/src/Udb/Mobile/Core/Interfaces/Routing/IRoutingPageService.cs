using System.Threading.Tasks;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Routing
{
    /// <summary>
    /// Registers the shell routes of the app's pages at start.
    /// </summary>
    public interface IRoutingPageService
    {
        Task Register();

        /// <summary>
        /// The routes of the data-capture pages.
        /// </summary>
        Task RegisterDataCapture();
    }
}
