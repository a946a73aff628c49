/*
 * Pops navigation back to the root page and then notifies the subscribers of OnGoBackNotifier. It
 * also holds a route value and a filter flag that other code sets.
 */
using System;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers
{
    public sealed class FastLinkNavigationService : IFastLinkNavigationService
    {
        INavigationService _navigationService;

        string _routeToNavigateBack;
        public string RouteToNavigateBack { set => _routeToNavigateBack = value; }

        public bool IsFilterAccountViaFilterBanner { get; set; }

        EventHandler _goBackNotifier;
        public event EventHandler OnGoBackNotifier
        {
            add => _goBackNotifier = (EventHandler)Delegate.Combine(_goBackNotifier, value);

            remove => _goBackNotifier = (EventHandler)Delegate.Remove(_goBackNotifier, value);
        }

        public FastLinkNavigationService(INavigationService navigationService)
        {
            _navigationService = navigationService;
        }

        /// <summary>
        /// Because the method is async void, callers cannot await it. Subscribers run only after
        /// the pop to root finishes, and they receive empty event args.
        /// </summary>
        public async void InvokeGoBackNotifier(object sender)
        {
            await _navigationService.PopToRootAsync();
            _goBackNotifier?.Invoke(sender, new EventArgs());
        }

        public void ClearSubscriptions()
        {
            // Removes every subscriber at once, not just one.
            _goBackNotifier = null;
        }
    }
}
