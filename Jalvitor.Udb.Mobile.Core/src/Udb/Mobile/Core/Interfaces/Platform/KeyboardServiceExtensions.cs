using System;
using Jalvitor.Udb.Mobile.Core.Utilities.Events;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Platform
{
    /// <summary>
    /// A screen follows the keyboard while it shows: subscribing turns the service's changes on,
    /// unsubscribing turns them off.
    /// </summary>
    public static class KeyboardServiceExtensions
    {
        public static void Subscribe(this IKeyboardService keyboardService, EventHandler<KeyboardEventArgs> handler)
        {
            keyboardService.KeyboardChanged += handler;
            keyboardService.IsEnabled = true;
        }

        public static void UnSubscribe(this IKeyboardService keyboardService, EventHandler<KeyboardEventArgs> handler)
        {
            keyboardService.KeyboardChanged -= handler;
            keyboardService.IsEnabled = false;
        }
    }
}
