using Jalvitor.Udb.Mobile.iOS.Utilities.Enumerations;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls.ValueMovement
{
    /// <summary>
    /// The arrow variant's view (its XAML, which the first commit leaves out): the circle icon with
    /// its check and arrow, the icon's text, and the text label, and the properties its updates set.
    /// </summary>
    public sealed partial class JalvitorValueMovementControlExtension
    {
        private Grid CircleIcon;
        private BoxView CircleCheck;
        private Label Arrow;
        private Label IconText;
        private Label TextLabel;

        /// <summary>The colour of a decrease (red unless InvertedColors says otherwise).</summary>
        public Color DecreaseColor { get; set; } = Color.Red;
        /// <summary>The colour of an increase.</summary>
        public Color IncreaseColor { get; set; } = Color.Green;
        /// <summary>Where the arrow stands beside the amount; Left puts the text in the icon.</summary>
        public ArrowPosition ZeroAmount { get; set; }

        public string Text { get => TextLabel?.Text; set { if (TextLabel != null) TextLabel.Text = value; } }
        public bool IsArrowVisible { get => Arrow.IsVisible; set => Arrow.IsVisible = value; }
        public bool IsCircleIconVisible { get => CircleIcon.IsVisible; set => CircleIcon.IsVisible = value; }
        public double ArrowRotation { get => Arrow.Rotation; set => Arrow.Rotation = value; }
        public double ArrowSpacing { get => Arrow.Margin.Right; set => Arrow.Margin = new Thickness(0, 0, value, 0); }
        public double TextSpacing { get => TextLabel.Margin.Left; set => TextLabel.Margin = new Thickness(value, 0, 0, 0); }

        private void InitializeComponent()
        {
            CircleCheck = new BoxView { WidthRequest = 16, HeightRequest = 16, CornerRadius = 8 };
            Arrow = new Label { Text = "\u2191", HorizontalTextAlignment = TextAlignment.Center };
            IconText = new Label { IsVisible = false };
            CircleIcon = new Grid { Children = { CircleCheck, Arrow, IconText } };
            TextLabel = new Label();
            Content = new StackLayout { Orientation = StackOrientation.Horizontal, Children = { CircleIcon, TextLabel } };
            IsActive = false;
        }

        /// <summary>
        /// Clears the icon of the earlier state, then paints the check and the text for the new one.
        /// </summary>
        private void UpdateColor(Color color)
        {
            ResetProperties();
            SetColorImage(color);
        }
    }
}
