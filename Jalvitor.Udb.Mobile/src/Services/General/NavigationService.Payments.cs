using System.Collections.Generic;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Mobile.Services.General
{
    /// <summary>
    /// The call forms of the move-money and recipients view models for the navigation members
    /// that already do that work.
    /// </summary>
    public sealed partial class NavigationService
    {
        public Task GoToAsync(string route, IDictionary<string, string> parameters) => NavigateToAsync(route, parameters);
    }
}
