using Foundation;
using Jalvitor.Udb.Mobile.UIControls.Controls;
using UIKit;
using Xamarin.Forms.Platform.iOS;

namespace Jalvitor.Udb.Mobile.iOS.Renderers
{
    public sealed partial class JalvitorCustomLabelRenderer
    {
        /// <summary>
        /// Rebuilds the native label's text from the element (its formatted text, else its text),
        /// with the element's BgColor behind the whole text.
        /// </summary>
        void Setup()
        {
            if (Control is null || Element is not JalvitorCustomLabel element) return;

            var text = new NSMutableAttributedString(element.FormattedText?.ToString() ?? element.Text ?? string.Empty);
            text.AddAttributes(new UIStringAttributes { BackgroundColor = element.BgColor.ToUIColor(UIColor.Clear) }, new NSRange(0, text.Length));
            Control.AttributedText = text;
        }
    }
}
