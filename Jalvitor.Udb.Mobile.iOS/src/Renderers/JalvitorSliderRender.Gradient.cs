using System.Linq;
using CoreAnimation;
using CoreGraphics;
using Jalvitor.Udb.Mobile.UIControls.Controls;
using UIKit;
using Xamarin.Forms;
using Xamarin.Forms.Platform.iOS;

namespace Jalvitor.Udb.Mobile.iOS.Renderers
{
    /// <summary>
    /// The slider's track gradient: a view under the thumb whose first layer is the gradient that UpdateValue
    /// recolours, and the native range taken from the element.
    /// </summary>
    public sealed partial class JalvitorSliderRender
    {
        /// <summary>
        /// Keeps the element's start (minimum track) and end (maximum track) colours, then lays the gradient from
        /// startColor to endColor (the end colour kept when endColor is null) over frame, made once.
        /// </summary>
        void InitGradientLayer(CGColor startColor, CGColor endColor, CGRect frame)
        {
            if (Control == null || Element is not JalvitorSlider slider)
                return;

            StartColor = slider.MinimumTrackColor.ToCGColor();
            EndColor = slider.MaximumTrackColor.ToCGColor();

            var gradientView = Control.Subviews.FirstOrDefault(view => view.Layer.Sublayers is { Length: > 0 } sublayers && sublayers[0] is CAGradientLayer);
            if (gradientView == null)
            {
                gradientView = new UIView { UserInteractionEnabled = false };
                gradientView.Layer.AddSublayer(new CAGradientLayer { StartPoint = new CGPoint(0, 0.5), EndPoint = new CGPoint(1, 0.5) });
                Control.InsertSubview(gradientView, 0);
            }

            gradientView.Frame = frame;
            var gradient = (CAGradientLayer)gradientView.Layer.Sublayers[0];
            gradient.Frame = gradientView.Bounds;
            gradient.Colors = new[] { startColor ?? _StartColor, endColor ?? _EndColor };
        }

        void InitMinAndMaxValue()
        {
            UpdateMinimum();
            UpdateMaximum();
        }
    }

    static class NullableColorExtensions
    {
        /// <summary>The colour as the slider's gradient takes it; no colour gives none.</summary>
        public static CGColor ToCGColor(this Color? color) => color?.ToCGColor();
    }
}
