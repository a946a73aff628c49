using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    /// <summary>
    /// Adds off-state colours and an alpha multiplier to Switch. Nothing shown here reads them, so
    /// any effect comes from whatever consumes these bindable properties.
    /// </summary>
    public class JalvitorCustomSwitch : Switch
    {
        #region Bindable Properties
        /// <summary>
        /// No default is given, so an unset value is the default for Color.
        /// </summary>
        public static readonly BindableProperty TrackOffColorProperty =
            BindableProperty.Create(nameof(TrackOffColor), typeof(Color), typeof(JalvitorCustomSwitch));

        public static readonly BindableProperty ThumbOffColorProperty =
            BindableProperty.Create(nameof(ThumbOffColor), typeof(Color), typeof(JalvitorCustomSwitch));

        /// <summary>
        /// With no default supplied, an unset multiplier is 0.0.
        /// </summary>
        public static readonly BindableProperty BGAlphaMultiplierProperty =
            BindableProperty.Create(nameof(BGAlphaMultiplier), typeof(double), typeof(JalvitorCustomSwitch));
        #endregion

        #region Properties
        /// <summary>
        /// Write-only. SetValue stores the value so that a consumer of the property can read it.
        /// </summary>
        public Color TrackOffColor
        {
            set
            {
                SetValue(TrackOffColorProperty, value);
            }
        }

        public Color ThumbOffColor
        {
            set
            {
                SetValue(ThumbOffColorProperty, value);
            }
        }

        public double BGAlphaMultiplier
        {
            set
            {
                SetValue(BGAlphaMultiplierProperty, value);
            }
        }
        #endregion

        #region Constructors
        public JalvitorCustomSwitch()
        {
        }
        #endregion
    }
}
