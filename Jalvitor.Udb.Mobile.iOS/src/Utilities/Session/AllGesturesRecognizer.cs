/*
 * Watches every touch without taking it: each finished touch is reported to device support and to
 * the callback, and the recognizer then fails so it never claims the gesture.
 */
using Foundation;
using UIKit;

namespace Jalvitor.Udb.Mobile.iOS.Utilities.Session
{
    public sealed class AllGesturesRecognizer : UIGestureRecognizer
    {
        public delegate void OnTouchesEnded();

        private OnTouchesEnded touchesEndedDelegate;

        public AllGesturesRecognizer(OnTouchesEnded touchesEnded)
        {
            touchesEndedDelegate = touchesEnded;

            // Touches still reach the views beneath it.
            CancelsTouchesInView = false;
        }

        public sealed override void TouchesEnded(NSSet touches, UIEvent evt)
		{
			base.TouchesEnded(touches, evt);

			Input.DeviceSupport.HandleLastTouch();

			touchesEndedDelegate?.Invoke();

			// Failing after each touch means it never recognizes, so other gesture recognizers and
			// controls keep working.
			State = UIGestureRecognizerState.Failed;
		}
    }
}
