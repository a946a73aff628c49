using System;
using UIKit;

namespace Xamarin.Forms
{
    /// <summary>
    /// Puts an image source on a button (the keyboard toolbar's help icon), then hands the image to
    /// the callback that builds the toolbar's items with it. An image the bundle lacks is a blank one.
    /// </summary>
    public static class ExtendedUIKeyboardDismissImageSource
    {
        public static void SetIconImageSourceWithCompletion(UIButton button, ImageSource source, UIControlState state, Action<UIImage> completion)
        {
            var file = (source as FileImageSource)?.File;
            var image = file == null ? null : UIImage.FromBundle(file) ?? new UIImage(file);
            button.SetImage(image, state);
            completion?.Invoke(image);
        }
    }
}
