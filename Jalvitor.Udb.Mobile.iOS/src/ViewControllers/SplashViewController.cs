/*
 * Splash controller that plays a Lottie animation once inside its AnimationView outlet. When the
 * animation completes, it asks the shared application to perform the selector named by a resource
 * string after 0.1 seconds. The animation is always built on the main thread, either directly or
 * through a queued call.
 */
using Jalvitor.Udb.Mobile.Resources;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Foundation;
using UIKit;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.iOS.ViewControllers
{
    [Register("SplashViewController")]
    public sealed class SplashViewController : UIViewController
    {
        [Outlet]
        private UIView AnimationView { get; set; }

        public override void ViewDidLoad()
        {
            base.ViewDidLoad();
            if (MainThread.IsMainThread)
                InitializeAnimation();
            else
                MainThread.BeginInvokeOnMainThread(InitializeAnimation);
        }

        private void InitializeAnimation()
        {
            var _animationView = Lottie.iOS.AnimationView.FromName(AppResources.IntroductionLogoJson, AnimationView);
            // Progress runs from 0 to 1 at normal speed with no loop and no reverse, so the
            // completion passed to Play runs once, at the end.
            _animationView.SetMinAndMaxProgress((float)0, (float)1);
            _animationView.AnimationSpeed = 1f;
            _animationView.Loop = false;
            _animationView.AutoReverseAnimation = false;
            _animationView.UserInteractionEnabled = false;
            AnimationView.AddSubview(_animationView);
            _animationView.Play(LoadAppDelegate);
        }

        private void LoadAppDelegate(bool finished)
        {
            // When the completion reports false, no selector is performed and the app load is not
            // started from here.
            if (finished)
                UIApplication.SharedApplication.PerformSelector(
                    new ObjCRuntime.Selector(AppResources.ApplicationLoadMethod),
                    new NSObject(),
                    afterDelay: 0.1f);
        }

        private void ReleaseDesignerOutlets()
        {
            if (AnimationView != null)
            {
                AnimationView.Dispose();
                AnimationView = null;
            }
        }
    }
}
