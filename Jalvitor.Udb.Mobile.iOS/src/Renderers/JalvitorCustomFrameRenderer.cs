/*
 * Adjusts the native layer of JalvitorCustomFrame. After each layout, the first CAShapeLayer
 * sublayer, when one exists, is set to match the view's corner radius, with no border and no
 * clipping. When the element's Height changes, the view's corner radius is reset to half of the
 * Frame's CornerRadius.
 */
using System.Linq;
using Jalvitor.Udb.Mobile.UIControls.Controls;
using CoreAnimation;
using CoreGraphics;
using UIKit;
using Xamarin.Forms;
using Xamarin.Forms.Platform.iOS;
using Jalvitor.Udb.Mobile.iOS.Renderers;
using Foundation;
using System.ComponentModel;

[assembly: ExportRenderer(typeof(JalvitorCustomFrame), typeof(JalvitorCustomFrameRenderer))]
namespace Jalvitor.Udb.Mobile.iOS.Renderers
{
    public sealed class JalvitorCustomFrameRenderer : FrameRenderer
    {
        public override void LayoutSubviews()
        {
            base.LayoutSubviews();

            var shadowLayer = this.NativeView.Layer.Sublayers?.Where(l => l is CAShapeLayer).FirstOrDefault();
            if (shadowLayer is null) return;
            shadowLayer.MasksToBounds = false;
            shadowLayer.CornerRadius = Layer.CornerRadius;
            shadowLayer.BorderWidth = 0;
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);
            if (e.PropertyName == "Height")
            {
                UpdateCornerRadius();
            }
        }

        private void UpdateCornerRadius()
        {
            // Example: a CornerRadius of 20 gives a layer corner radius of 10.
            this.Layer.CornerRadius = (float)((Frame)Element).CornerRadius / 2.0f;
        }
    }
}
