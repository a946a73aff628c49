using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    /// <summary>
    /// The value movement's view (its XAML, which the first commit leaves out): the amount and the
    /// percentage, the text label, the equal icon, the callout badge and the tooltip in one row.
    /// </summary>
    public partial class JalvitorValueMovementControl
    {
        private NumberFormatter NumberFormatter_Amount;
        private NumberFormatter NumberFormatter_Percentage;
        private Label TvTextValue;
        private Frame Callout;
        private Label CalloutText;
        private Xamarin.Forms.Image IVEqualImage;
        private BoxView Space1;
        private BoxView Space2;
        private JalvitorTooltip Tooltip;

        private void InitializeComponent()
        {
            NumberFormatter_Amount = new NumberFormatter { ShowDecimals = true };
            NumberFormatter_Percentage = new NumberFormatter();
            TvTextValue = new Label();
            CalloutText = new Label();
            Callout = new Frame { Padding = new Thickness(4, 2), HasShadow = false, Content = CalloutText, IsVisible = false };
            IVEqualImage = new Xamarin.Forms.Image { IsVisible = false };
            Space1 = new BoxView { WidthRequest = 4, Color = Color.Transparent };
            Space2 = new BoxView { WidthRequest = 4, Color = Color.Transparent };
            Tooltip = new JalvitorTooltip { HasTooltip = false };
            Content = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Children = { IVEqualImage, NumberFormatter_Amount, Space1, NumberFormatter_Percentage, Space2, TvTextValue, Callout, Tooltip }
            };
            IsActive = false;
        }

        /// <summary>
        /// A number's label: its value as text, with two decimals when they show, in its foreground's
        /// colour.
        /// </summary>
        private sealed class NumberFormatter : Label
        {
            private double _value;
            private bool _showDecimals;

            public double Value { get => _value; set { _value = value; UpdateText(); } }
            public bool ShowDecimals { set { _showDecimals = value; UpdateText(); } }
            public Brush Foreground { set => TextColor = value is SolidColorBrush brush ? brush.Color : Color.Default; }

            private void UpdateText() => Text = _value.ToString(_showDecimals ? "N2" : "N0");
        }
    }
}
