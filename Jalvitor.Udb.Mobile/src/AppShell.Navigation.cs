using System.Threading.Tasks;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile
{
    public sealed partial class AppShell
    {
        /// <summary>
        /// Navigates the Shell to a route with its query string.
        /// </summary>
        public Task NavigateToAsync(string route) => GoToAsync(route);
    }
}
