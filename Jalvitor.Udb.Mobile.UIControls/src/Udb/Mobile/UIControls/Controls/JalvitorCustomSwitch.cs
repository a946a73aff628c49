using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    /// <summary>
    /// Adds off-state colours and an alpha multiplier to Switch. The iOS renderer reads the track
    /// colours (TrackOffColor as OffColor, OnColor as OnTintColor), OffTintColor and Value.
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
            Toggled += HandleToggle;
        }
        #endregion

        #region Renderer values
        /// <summary>
        /// The colours the iOS renderer gives the switch when off (OffColor the track, OffTintColor the tint) and
        /// when on (OnColor the track, OnTintColor the tint; OffColor and OnTintColor are the names it reads
        /// TrackOffColor and OnColor by), and Value, the state the renderer shows: a toggle
        /// made in code carries IsToggled into Value through HandleToggle; the renderer unhooks it while it pushes
        /// a tap back into IsToggled, so a tap shows only once Value is set to it.
        /// </summary>
        public static readonly BindableProperty OffColorProperty = TrackOffColorProperty;

        public static readonly BindableProperty OnTintColorProperty = OnColorProperty;

        public static readonly BindableProperty OffTintColorProperty =
            BindableProperty.Create(nameof(OffTintColor), typeof(Color), typeof(JalvitorCustomSwitch), Color.Default);

        public static readonly BindableProperty ValueProperty =
            BindableProperty.Create(nameof(Value), typeof(bool), typeof(JalvitorCustomSwitch), false, BindingMode.TwoWay);

        public Color OffColor
        {
            get => (Color)GetValue(OffColorProperty);
            set => SetValue(OffColorProperty, value);
        }

        public Color OnTintColor
        {
            get => (Color)GetValue(OnTintColorProperty);
            set => SetValue(OnTintColorProperty, value);
        }

        public Color OffTintColor
        {
            get => (Color)GetValue(OffTintColorProperty);
            set => SetValue(OffTintColorProperty, value);
        }

        public bool Value
        {
            get => (bool)GetValue(ValueProperty);
            set => SetValue(ValueProperty, value);
        }

        public void HandleToggle(object sender, ToggledEventArgs e) => Value = e.Value;
        #endregion
    }
}
