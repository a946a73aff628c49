/*
 * View renderer that keeps content above the keyboard. While an element is attached it observes
 * keyboard will-show and will-hide notifications. On show, it pads the first direct scroll view
 * subview by the keyboard height; if there is none, it shifts the whole Forms view up just far
 * enough to clear the keyboard. On hide, it undoes both, and when the element is detached the
 * observers are disposed.
 */
using Foundation;
using UIKit;
using Xamarin.Forms;
using Xamarin.Forms.Platform.iOS;

namespace Jalvitor.Udb.Mobile.iOS.Renderers
{
    public sealed class iOSKeyboardViewRenderer : ViewRenderer
    {
        private NSObject _keyboardShowObserver;
        private NSObject _keyboardHideObserver;
        private NSObject _scrollViewObserver;

        protected override void OnElementChanged(Xamarin.Forms.Platform.iOS.ElementChangedEventArgs<Xamarin.Forms.View> e)
        {
            // Unregistering before registering means that swapping one element for another leaves
            // a single pair of observers, not two.
            if (e.OldElement != null)
            {
                UnregisterForKeyboardNotifications();
            }

            if (e.NewElement != null)
            {
                RegisterForKeyboardNotifications();
            }
        }

        private void RegisterForKeyboardNotifications()
        {
            _keyboardShowObserver = UIKeyboard.Notifications.ObserveWillShow(OnKeyboardShow);
            _keyboardHideObserver = UIKeyboard.Notifications.ObserveWillHide(OnKeyboardHide);
        }

        private void OnKeyboardShow(object sender, UIKeyboardEventArgs args)
        {
            // FrameEnd is the keyboard's final frame, so its height is the amount of space to
            // clear.
            var keyboardHeight = args.FrameEnd.Height;
            UIScrollView activeScrollView = null;

            // Only direct subviews are searched, and the first scroll view found is used.
            foreach (var subview in NativeView.Subviews)
            {
                if (subview is UIScrollView scrollView)
                {
                    activeScrollView = scrollView;
                    break;
                }
            }

            if (activeScrollView != null)
            {
                activeScrollView.ContentInset = new UIEdgeInsets(0, 0, keyboardHeight, 0);
                activeScrollView.ScrollIndicatorInsets = new UIEdgeInsets(0, 0, keyboardHeight, 0);
            }
            else if (Element != null)
            {
                // Slide is the keyboard's top edge minus the view's bottom in window coordinates.
                // With a 844-point screen and a 336-point keyboard the top is 508, so a view
                // bottom at 600 gives a slide of -92 and moves the view up 92 points. A view
                // already above the keyboard gets a non-negative slide and stays put.
                var relativeEnd = UIScreen.MainScreen.Bounds.Height - keyboardHeight;
                var relativeStart = NativeView.ConvertRectToView(NativeView.Bounds, null).Bottom;
                var slide = relativeEnd - relativeStart;

                if (slide < 0)
                {
                    Element.TranslationY = slide;
                }
            }
        }

        private void OnKeyboardHide(object sender, UIKeyboardEventArgs args)
        {
            // Hiding resets TranslationY and the scroll view insets set on show.
            Device.BeginInvokeOnMainThread(() =>
            {
                if (Element != null)
                {
                    Element.TranslationY = 0;
                }

                // Resets only the first direct scroll view, the same one the show handler picks.
                foreach (var subview in NativeView.Subviews)
                {
                    if (subview is UIScrollView scrollView)
                    {
                        scrollView.ContentInset = UIEdgeInsets.Zero;
                        scrollView.ScrollIndicatorInsets = UIEdgeInsets.Zero;
                        break;
                    }
                }
            });
        }

        /// <summary>
        /// Disposing each token stops its notifications, and setting it to null makes a repeated
        /// call harmless.
        /// </summary>
        private void UnregisterForKeyboardNotifications()
        {
            if (_keyboardShowObserver != null)
            {
                _keyboardShowObserver.Dispose();
                _keyboardShowObserver = null;
            }
            if (_keyboardHideObserver != null)
            {
                _keyboardHideObserver.Dispose();
                _keyboardHideObserver = null;
            }
            if (_scrollViewObserver != null)
            {
                _scrollViewObserver.Dispose();
                _scrollViewObserver = null;
            }
        }
    }
}
