using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    /// <summary>
    /// Whether the button draws its drop shadow, and the shadow's color.
    /// </summary>
    public sealed partial class JalvitorDropShadowButton
    {
        public static readonly BindableProperty HasDropShadowProperty =
            BindableProperty.CreateAttached("HasDropShadow", typeof(bool), typeof(JalvitorDropShadowButton), false);

        public static bool GetHasDropShadow(BindableObject view) => (bool)view.GetValue(HasDropShadowProperty);

        public static readonly BindableProperty ShadowColorProperty =
            BindableProperty.CreateAttached("ShadowColor", typeof(Color), typeof(JalvitorDropShadowButton), Color.Default);

        public static Color GetShadowColor(BindableObject view) => (Color)view.GetValue(ShadowColorProperty);

        /// <summary>The button's icon: its image.</summary>
        public static readonly BindableProperty IconProperty = ImageSourceProperty;
    }

    /// <summary>
    /// The text colors of the link in the light and in the dark theme.
    /// </summary>
    public sealed partial class JalvitorTextButton
    {
        private bool _releaseHooked;

        /// <summary>The link's colours as it is pressed and released (the button stack's arrow link).</summary>
        public Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.PressTabStateType TabState { get; set; }

        /// <summary>Raised as a tap on the link ends.</summary>
        public event System.Action Released;

        protected override void OnParentSet()
        {
            base.OnParentSet();
            if (_releaseHooked)
                return;
            _releaseHooked = true;
            var release = new TapGestureRecognizer();
            release.Tapped += (sender, e) => Released?.Invoke();
            GestureRecognizers.Add(release);
        }

        public static readonly BindableProperty ColorLightEnabledProperty =
            BindableProperty.Create(nameof(ColorLightEnabled), typeof(Color), typeof(JalvitorTextButton), Color.Default);

        public Color ColorLightEnabled
        {
            get => (Color)GetValue(ColorLightEnabledProperty);
            set => SetValue(ColorLightEnabledProperty, value);
        }

        public static readonly BindableProperty ColorDarkEnabledProperty =
            BindableProperty.Create(nameof(ColorDarkEnabled), typeof(Color), typeof(JalvitorTextButton), Color.Default);

        public Color ColorDarkEnabled
        {
            get => (Color)GetValue(ColorDarkEnabledProperty);
            set => SetValue(ColorDarkEnabledProperty, value);
        }
    }
}
