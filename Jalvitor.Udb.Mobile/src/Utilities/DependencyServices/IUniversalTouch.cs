/*
 * Declares paired methods to attach and detach an EventHandler, so a handler added with Subscribe
 * can later be removed.
 */
using System;

namespace Jalvitor.Udb.Mobile.Utilities.DependencyServices
{
    public interface IUniversalTouch
    {
        void Subscribe(EventHandler handler);

        void Unsubscribe(EventHandler handler);
    }
}
