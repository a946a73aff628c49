/*
 * Gives JalvitorCustomFrame a fixed outline: each time a new element is attached, after the base
 * frame setup, the native layer gets a 5-point corner radius, a 1-point border and a black border
 * colour.
 */
using Jalvitor.Udb.Mobile.iOS.Renderers;
using Jalvitor.Udb.Mobile.UIControls.Controls;
using UIKit;
using Xamarin.Forms;
using Xamarin.Forms.Platform.iOS;

[assembly: ExportRenderer(typeof(JalvitorCustomBorderFrame), typeof(JalvitorCustomBorderFrameRenderer))]
namespace Jalvitor.Udb.Mobile.iOS.Renderers
{
    public sealed class JalvitorCustomBorderFrameRenderer : FrameRenderer
    {
        protected override void OnElementChanged(ElementChangedEventArgs<Frame> e)
        {
            base.OnElementChanged(e);
            if (e.NewElement != null)
            {
                Layer.CornerRadius = 5;
                Layer.BorderWidth = 1;
                Layer.BorderColor = UIColor.Black.CGColor;
            }
        }
    }
}
