/*
 * Subscribe and Unsubscribe accept a handler and do nothing with it, so handlers given to this iOS
 * implementation are never invoked.
 */
using System;
using Jalvitor.Udb.Mobile.Core.Utilities.Events;
using Jalvitor.Udb.Mobile.Utilities.DependencyServices;
using Jalvitor.Udb.Mobile.iOS.Utilities.Session;
using UIKit;

namespace Jalvitor.Udb.Mobile.iOS.Utilities.DependencyServices
{
    public sealed class UniversalTouch : IUniversalTouch
    {
        public void Subscribe(EventHandler handler)
        {
        }

        public void Unsubscribe(EventHandler handler)
        {
        }
    }
}
