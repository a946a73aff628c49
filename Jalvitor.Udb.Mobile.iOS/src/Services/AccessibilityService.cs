/*
 * Gives the shared code VoiceOver focus changes and spoken announcements on iOS. All UIKit work is
 * posted to the main thread through AppDelegate.appDelegateInstance, so it relies on launch having
 * set that instance. A VoiceOver status observer, added by EnableScreenReaderObserver and removed
 * by DisableScreenReaderObserver, keeps the last known on/off state. Focus moves are LayoutChanged
 * notifications that carry the target view; announcements are Announcement notifications that
 * carry text.
 */
using Foundation;
using UIKit;
using Jalvitor.Udb.Mobile.Core.Interfaces.Platform;
using Jalvitor.Udb.Mobile.Core.Utilities.Events;
using Jalvitor.Udb.Mobile.DependencyInjection;
using Jalvitor.Udb.Mobile.Resources;
using Xamarin.Forms.Platform.iOS;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.iOS.Services
{
    public sealed class AccessibilityService : IAccessibilityService
    {
        /// <summary>
        /// Last VoiceOver state the observer saw; it starts as false.
        /// </summary>
        private bool _wasRunning;

        private NSObject voiceOverStatusObserver;

        public AccessibilityService()
        {
            // do nothing
        }

        private void VoiceOverStatusChanged(NSNotification notification)
        {
            var isRunning = UIAccessibility.IsVoiceOverRunning;

            if (_wasRunning == isRunning)
            {
                return;
            }
            _wasRunning = isRunning;
        }

        public void EnableScreenReaderObserver()
        {
            // The returned token is the only handle for removing the observer, so it is kept.
            voiceOverStatusObserver = NSNotificationCenter.DefaultCenter.AddObserver(UIAccessibility.VoiceOverStatusChanged, VoiceOverStatusChanged);
        }

        public void DisableScreenReaderObserver()
        {
            if (voiceOverStatusObserver != null)
            {
                NSNotificationCenter.DefaultCenter.RemoveObserver(voiceOverStatusObserver);

                // Cleared so that a second Disable call does nothing.
                voiceOverStatusObserver = null;
            }
        }

        public void ChangeFocus(View view)
        {

        }

        public void ChangeFocus(UIView view)
        {
            var nativeView = view;

            if (nativeView == null)
            {
                return;
            }

            // LayoutChanged with a view argument makes VoiceOver move its focus to that view.
            AppDelegate.appDelegateInstance.BeginInvokeOnMainThread(() =>
            {
                UIAccessibility.PostNotification(UIAccessibilityPostNotification.LayoutChanged, nativeView);
            });
        }

        public void ChangeFocus(string viewName)
        {
        }

        public void ChangeFocusWithMessage(View view, string message)
        {
            // GetRenderer gives null while the Forms view has no native renderer, and then nothing
            // happens; this method does not check whether VoiceOver is on.
            var nativeView = view.GetRenderer();

            if (nativeView == null)
            {
                return;
            }

            AppDelegate.appDelegateInstance.BeginInvokeOnMainThread(() =>
            {
                // The label is replaced by the message, so VoiceOver reads the message when focus
                // lands on the view.
                nativeView.NativeView.AccessibilityLabel = message;

                UIAccessibility.PostNotification(UIAccessibilityPostNotification.LayoutChanged, nativeView.NativeView);
            });
        }

        public void SpeakMessage(View view, string message)
        {
            // Returns at once when VoiceOver is off, leaving the view's label unchanged.
            if (UIAccessibility.IsVoiceOverRunning == false)
            {
                return;
            }

            AppDelegate.appDelegateInstance.BeginInvokeOnMainThread(() =>
            {
                var nativeView = view.GetRenderer();

                if (nativeView == null)
                {
                    return;
                }

                nativeView.NativeView.AccessibilityLabel = message;

                // Two announcements in order: the VoiceOverMessage resource text, then the message
                // itself.
                UIAccessibility.PostNotification(UIAccessibilityPostNotification.Announcement, new NSString(AppResources.VoiceOverMessage));

                UIAccessibility.PostNotification(UIAccessibilityPostNotification.Announcement, new NSString(message));
            });
        }

        /// <summary>
        /// Does nothing unless VoiceOver is on; the text is announced on the main thread.
        /// </summary>
        public void Announce(string message)
        {
            if (UIAccessibility.IsVoiceOverRunning == false || string.IsNullOrEmpty(message))
            {
                return;
            }

            AppDelegate.appDelegateInstance.BeginInvokeOnMainThread(() =>
                UIAccessibility.PostNotification(UIAccessibilityPostNotification.Announcement, new NSString(message)));
        }
    }
}
