using System;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Xamarin.Forms.PlatformConfiguration;
using Application = Xamarin.Forms.Application;
using Slider = Xamarin.Forms.Slider;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    /// <summary>
    /// The JalvitorSlider
    /// </summary>
    /// <seealso cref="Xamarin.Forms.Slider" />
    public sealed class JalvitorSlider : Slider
    {
        /// <summary>
        /// Copies each new value into MinimumTrackColor. The callback runs only on a change, so the
        /// default Color never reaches the track.
        /// </summary>
        public static readonly BindableProperty StartColorProperty = BindableProperty.Create(nameof(StartColor), typeof(Color), typeof(JalvitorSlider), propertyChanged: (obj, oldv, newv) =>
        {
            if (newv is not null && newv is Color newColorStart)
            {
                if (obj is JalvitorSlider slider)
                {
                    slider.MinimumTrackColor = newColorStart;
                }
            }
        });
        /// <summary>
        /// Write-only. The value is read back only through StartColorProperty.
        /// </summary>
        public Color StartColor { set => SetValue(StartColorProperty, value); }
        /// <summary>
        /// Same pattern as StartColor, feeding MaximumTrackColor, the part of the track beyond the
        /// thumb.
        /// </summary>
        public static readonly BindableProperty EndColorProperty = BindableProperty.Create(nameof(EndColor), typeof(Color), typeof(JalvitorSlider), propertyChanged: (obj, oldv, newv) =>
        {
            if (newv is not null && newv is Color newColorEnd)
            {
                if (obj is JalvitorSlider slider)
                {
                    slider.MaximumTrackColor = newColorEnd;
                }
            }
        });
        public Color EndColor { set => SetValue(EndColorProperty, value); }

        /// <summary>
        /// The colours the iOS renderer's track gradient runs through left and right of the thumb; while either is
        /// null (or the value is 0) the track shows its start colour alone.
        /// </summary>
        public static readonly BindableProperty LeftTrackColorProperty =
            BindableProperty.Create(nameof(LeftTrackColor), typeof(Color?), typeof(JalvitorSlider), null);

        public Color? LeftTrackColor
        {
            get => (Color?)GetValue(LeftTrackColorProperty);
            set => SetValue(LeftTrackColorProperty, value);
        }

        public static readonly BindableProperty RightTrackColorProperty =
            BindableProperty.Create(nameof(RightTrackColor), typeof(Color?), typeof(JalvitorSlider), null);

        public Color? RightTrackColor
        {
            get => (Color?)GetValue(RightTrackColorProperty);
            set => SetValue(RightTrackColorProperty, value);
        }

        /// <summary>
        /// A touch on the slider: its press starts a drag (isReleased false) and its release ends it, raising the
        /// slider's DragStarted and DragCompleted (and running their commands).
        /// </summary>
        public void HandleTap(object sender, EventArgs e, bool isReleased = true)
        {
            if (isReleased)
                ((ISliderController)this).SendDragCompleted();
            else
                ((ISliderController)this).SendDragStarted();
        }
    }
}
