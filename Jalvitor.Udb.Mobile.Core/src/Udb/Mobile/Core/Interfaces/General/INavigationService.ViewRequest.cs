using System.Collections.Generic;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    public partial interface INavigationService
    {
        /// <summary>
        /// Goes to the view the request names (its route), with the request's values as the route's query.
        /// </summary>
        Task NavigateToViewAsync(Jalvitor.Udb.Mobile.Core.Models.NavigationRequest request)
            => NavigateToAsync(request.Destination, request.Parameters);
    }
}

namespace Jalvitor.Udb.Mobile.Core.Models
{
    /// <summary>
    /// A view to go to (its route) and the values handed to it, built step by step (the SSN step).
    /// </summary>
    public sealed class NavigationRequest
    {
        public string Destination { get; private set; }

        public IDictionary<string, string> Parameters { get; } = new Dictionary<string, string>();

        public NavigationRequest SetDestination(string destination)
        {
            Destination = destination;
            return this;
        }

        public NavigationRequest AddNavigationParameter(string key, object value)
        {
            Parameters[key] = value?.ToString();
            return this;
        }
    }
}
