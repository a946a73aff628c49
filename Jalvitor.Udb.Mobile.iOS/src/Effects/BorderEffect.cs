/*
 * Xamarin.Forms platform effect for iOS that keeps the border colour, corner flags, width, radius
 * and a shape layer for the border, and runs the border update once when attached to a control.
 */
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using UIKit;
using Xamarin.Forms;
using Xamarin.Forms.Platform.iOS;

namespace Jalvitor.Udb.Mobile.iOS.Effects
{
    public sealed class BorderEffect : PlatformEffect
    {
    UIColor borderColor;
        CornerFlag cornerFlags;
        float borderWidth;
        float borderRadius;

        public BorderEffect()
{
        }

        CoreAnimation.CAShapeLayer _borderLayer;

        protected override void OnAttached()
{
            // Attaching is the only path here that runs the border update.
            UpdateBorder();
        }

        protected override void OnDetached()
{
        }

    protected override void OnElementPropertyChanged(System.ComponentModel.PropertyChangedEventArgs args)
{
        }

        private void UpdateBorder()
{
        }
    }
}
