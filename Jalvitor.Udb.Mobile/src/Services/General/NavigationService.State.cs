/*
 * Keeps a route's parameter for the screen it opens, and a store of app status values keyed by
 * their type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Mobile.Services.General
{
    public sealed partial class NavigationService
    {
        readonly Dictionary<Type, object> _appStatus = new Dictionary<Type, object>();

        /// <summary>
        /// Goes to the route; the parameter is what the screen there reads (GetNavigationParameters).
        /// </summary>
        public Task NavigateAsync(string route, object parameter)
        {
            Remember(new Dictionary<string, object> { [route] = parameter });
            return NavigateToAsync(route);
        }

        /// <summary>
        /// Returns the first stored parameter that is a T, or default when none is.
        /// </summary>
        public T GetNavigationParameters<T>() => _navigationParameters.Values.OfType<T>().FirstOrDefault();

        public T GetAppStatus<T>() => _appStatus.TryGetValue(typeof(T), out var status) ? (T)status : default;

        public Task SaveAppStatus<T>(T status)
        {
            // Keyed by type, so a second save of the same T replaces the first. GetAppStatus gives
            // default for a T never saved.
            _appStatus[typeof(T)] = status;
            return Task.CompletedTask;
        }
    }
}
