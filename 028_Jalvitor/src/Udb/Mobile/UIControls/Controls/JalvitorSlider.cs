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
    }
}
