// Stand-in for Rg.Plugins.Popup's IPopupNavigation (package not served here): only the members this app calls.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Rg.Plugins.Popup.Events;
using Rg.Plugins.Popup.Pages;

namespace Rg.Plugins.Popup.Contracts
{
    /// <summary>
    /// The stack of popups over the app: push, pop, pop all, remove one, and the events for each
    /// push and pop.
    /// </summary>
    public interface IPopupNavigation
    {
        event EventHandler<PopupNavigationEventArgs> Pushed;

        event EventHandler<PopupNavigationEventArgs> Popped;

        IReadOnlyList<PopupPage> PopupStack { get; }

        Task PushAsync(PopupPage page, bool animate = true);

        Task PopAsync(bool animate = true);

        Task PopAllAsync(bool animate = true);

        Task RemovePageAsync(PopupPage page, bool animate = true);
    }
}
