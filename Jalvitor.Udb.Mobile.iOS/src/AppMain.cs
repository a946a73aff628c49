/*
 * Application subclass registered with the Objective-C runtime under its own class name. Callers
 * attach handlers with SetHandler and RemoveHandler, and each touch-begin event that reaches the
 * application raises them before normal UIKit dispatch. The static Touch method separately passes
 * a point on to the global loading overlay.
 */
using System;
using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.UIControls.Views;
using Foundation;
using UIKit;
using Xamarin.Essentials;
using Xamarin.Forms.Internals;

namespace Jalvitor.Udb.Mobile.iOS
{
    [Register(nameof(AppMain))]
    public sealed class AppMain : UIApplication
    {
        public static AppMain Self { get; private set; }

        public override void TouchesBegan(NSSet touches, UIEvent evt)
        {
            // Subscribers run only when one is attached and the touch set holds at least one
            // touch; the base call below runs in every case.
            if (_touchHandler != null)
            {
                if (touches.AnyObject is not null)
                {
                    _touchHandler(this, EventArgs.Empty);
                }
            }
            base.TouchesBegan(touches, evt);
        }

        public static void Touch(Xamarin.Forms.Point point)
        {
            // Points with a zero or negative coordinate are ignored, so (0, 120) leaves the label
            // where it is.
            if (point.X > 0 && point.Y > 0)
                AppGlobalLoadingOverlay.MoveLabel(point);
        }

        private EventHandler _touchHandler;

        public void SetHandler(EventHandler handler)
        {
            // Delegates combine, so a handler added twice runs twice per touch until it is removed
            // twice.
            _touchHandler += handler;
        }

        public void RemoveHandler(EventHandler handler)
        {
            _touchHandler -= handler;
        }

        public override void SendEvent(UIEvent uievent)
        {
            base.SendEvent(uievent);
        }
    }
}
