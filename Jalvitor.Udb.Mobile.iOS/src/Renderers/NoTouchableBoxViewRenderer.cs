/*
 * Turns off user interaction on the native view of NoTouchableBoxView, so UIKit skips the box when
 * it hit-tests touches and they reach the views behind it.
 */
using UIKit;
using Xamarin.Forms;
using Xamarin.Forms.Platform.iOS;
using Jalvitor.Udb.Mobile.UIControls.Controls;
using Jalvitor.Udb.Mobile.iOS.Renderers;

[assembly: ExportRenderer(typeof(NoTouchableBoxView), typeof(NoTouchableBoxViewRenderer))]
namespace Jalvitor.Udb.Mobile.iOS.Renderers
{
    public sealed class NoTouchableBoxViewRenderer : BoxRenderer
    {
        protected override void OnElementChanged(ElementChangedEventArgs<BoxView> e)
        {
            base.OnElementChanged(e);

            if (NativeView is null)
            {
                return;
            }

            NativeView.UserInteractionEnabled = false;
        }
    }
}
