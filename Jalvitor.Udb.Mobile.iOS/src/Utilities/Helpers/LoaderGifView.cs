using UIKit;

namespace Jalvitor.Udb.Mobile.iOS.Utilities.Helpers
{
    /// <summary>
    /// The loading overlay over the whole key window, shown while the app opens a screen of its own.
    /// </summary>
    public sealed class LoaderGifView : UIView
    {
        public void Show()
        {
            var window = UIApplication.SharedApplication.KeyWindow;
            if (window == null || Superview == window)
                return;
            Frame = window.Bounds;
            window.AddSubview(this);
        }

        public void Hide()
        {
            RemoveFromSuperview();
        }
    }
}
