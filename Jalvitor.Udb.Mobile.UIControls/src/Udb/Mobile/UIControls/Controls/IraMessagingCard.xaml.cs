/*
 * A card whose write-only properties push the title, icon source and icon tint straight into child
 * elements created by InitializeComponent, so they only work after construction. The static change
 * handlers take a bindable and its new value and send them through those same setters. The theme
 * handler sets the card's background from the Elevation2 or DarkElevation2 application resource,
 * depending on ThemeHelper.IsDarkTheme.
 */
using Xamarin.CommunityToolkit.Effects;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class IraMessagingCard : Grid
    {
        public string TitleText
        {
            set => TitleLabel.Text = value;
        }

        public string IconSource
        {
            set => IconImage.Source = value;
        }

        public Color IconTintColor
        {
            // The tint is not a property of the image; it is applied through the toolkit's
            // attached tint effect on IconImage, so each assignment replaces the previous tint.
            set => IconTintColorEffect.SetTintColor(IconImage, value);
        }

        public IraMessagingCard()
        {
            InitializeComponent();
        }

        private static void TitleChanged(BindableObject bindable, object oldValue, object newValue)
        {
            (bindable as IraMessagingCard).TitleText = newValue.ToString();
        }

        private static void IconSourceChanged(BindableObject bindable, object oldValue, object newValue)
        {
            (bindable as IraMessagingCard).IconSource = newValue.ToString();
        }

        private static void ThemeChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is IraMessagingCard alertBanner)
            {
                SetTheme(alertBanner);
            }
        }

        private static void SetTheme(IraMessagingCard alertBanner)
        {
            // The theme flag is read again on every call, so a theme switch recolours cards that
            // already exist instead of keeping the colour from construction time.
            bool darkTheme = Utilities.Helpers.ThemeHelper.IsDarkTheme;
            if (alertBanner != null)
            {
                // The background comes from the application resource dictionary by key, not from a
                // fixed colour, so changing the resource values changes every card without
                // touching this code.
                alertBanner.MainGrid.BackgroundColor = darkTheme ? (Color)Application.Current?.Resources?.GetValueOrDefault("DarkElevation2") : (Color)Application.Current?.Resources?.GetValueOrDefault("Elevation2");
            }
        }
    }
}
