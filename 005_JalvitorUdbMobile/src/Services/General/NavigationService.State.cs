using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Mobile.Services.General
{
    public sealed partial class NavigationService
    {
        object _navigationParameter;
        readonly Dictionary<Type, object> _appStatus = new Dictionary<Type, object>();

        /// <summary>
        /// Goes to the route; the parameter is what the screen there reads (GetNavigationParameters).
        /// </summary>
        public Task NavigateAsync(string route, object parameter)
        {
            _navigationParameter = parameter;
            return NavigateToAsync(route);
        }

        public T GetNavigationParameters<T>() => _navigationParameter is T parameter ? parameter : default;

        public T GetAppStatus<T>() => _appStatus.TryGetValue(typeof(T), out var status) ? (T)status : default;

        public Task SaveAppStatus<T>(T status)
        {
            _appStatus[typeof(T)] = status;
            return Task.CompletedTask;
        }
    }
}
