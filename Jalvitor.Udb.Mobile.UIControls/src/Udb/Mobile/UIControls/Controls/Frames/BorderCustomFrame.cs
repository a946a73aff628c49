/*
 * Extends Frame so that assigning StrokeWidth also sets shadow, border color, outline color and
 * corner radius on the base Frame, with different values on iOS than on other platforms.
 * StrokeColor has no property of its own, so set it before StrokeWidth, because StrokeWidth copies
 * whatever color is current.
 */
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls.Frames
{
    public class BorderCustomFrame : Frame
    {
        public static readonly BindableProperty StrokeWidthProperty = BindableProperty.Create(nameof(StrokeWidth), typeof(int), typeof(BorderCustomFrame), 0);

        public Color StrokeColor { get { return (Color)GetValue(BorderColorProperty); } set { SetValue(BorderColorProperty, value); } }

        public int StrokeWidth
        {
            get { return (int)GetValue(StrokeWidthProperty); }
            set
            {
                if (Device.RuntimePlatform == Device.iOS)
                {
                    SetValue(HasShadowProperty, false);
                    SetValue(BorderColorProperty, StrokeColor);
                    SetValue(OutlineColorProperty, StrokeColor);
                    // On iOS the corner radius grows with the width: a width of 2 gives a radius
                    // of 40.
                    SetValue(CornerRadiusProperty, 20 * value);
                    SetValue(StrokeWidthProperty, value);

                }
                else
                {
                    SetValue(OutlineColorProperty, StrokeColor);
                    SetValue(StrokeWidthProperty, value);
                    SetValue(CornerRadiusProperty, 10);
                }
            }
        }

        public BorderCustomFrame()
        {
        }
    }
}
