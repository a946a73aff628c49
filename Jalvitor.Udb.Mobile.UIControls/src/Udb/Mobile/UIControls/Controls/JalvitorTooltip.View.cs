using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    /// <summary>
    /// The tooltip's view (its XAML, which the first commit leaves out): an information icon (a
    /// font glyph in its tint) whose tap shows the tooltip, a bordered text with its got-it button
    /// that closes it.
    /// </summary>
    public sealed partial class JalvitorTooltip
    {
        private const string InformationGlyph = "i";

        private readonly FontImageSource _glyph = new FontImageSource { Glyph = InformationGlyph, Size = 18, Color = Color.Default };
        private Frame TooltipBorder;
        private Label TextTooltip;
        private Button ButtonGotIt;

        /// <summary>The glyph's font.</summary>
        private string FontFamily { set => _glyph.FontFamily = value; }

        /// <summary>What a screen reader says of the icon.</summary>
        private string Detail { set => AutomationProperties.SetHelpText(this, value); }

        /// <summary>The glyph's colour.</summary>
        private Color IconTint { set => _glyph.Color = value; }

        private void InitializeComponent()
        {
            Source = _glyph;
            TextTooltip = new Label();
            ButtonGotIt = new Button { BorderWidth = 1, BackgroundColor = Color.Transparent };
            TooltipBorder = new Frame { HasShadow = false, Padding = 12, Content = new StackLayout { Children = { TextTooltip, ButtonGotIt } } };
            var popup = new PopupPage { Content = new ContentView { Padding = 20, VerticalOptions = LayoutOptions.Center, Content = TooltipBorder } };
            ButtonGotIt.Clicked += async (sender, e) => await PopupNavigation.Instance.RemovePageAsync(popup);
            var tap = new TapGestureRecognizer();
            tap.Tapped += async (sender, e) => await PopupNavigation.Instance.PushAsync(popup);
            GestureRecognizers.Add(tap);
        }
    }
}
