using Xamarin.Forms;

namespace Jalvitor.Elrilia.Mobile.UIControls.Controls
{
    /// <summary>
    /// The round dot of a navigation bar icon's badge; Description is what a screen reader says for it.
    /// </summary>
    public class JalvitorBadge : BoxView
    {
        public JalvitorBadge()
        {
            WidthRequest = 8;
            HeightRequest = 8;
            CornerRadius = 4;
        }

        /// <summary>
        /// The dot's colour (the notification badge's BadgeColor).
        /// </summary>
        public Color TintColor
        {
            get => Color;
            set => Color = value;
        }

        /// <summary>
        /// The dot's diameter; it stays round at any size.
        /// </summary>
        public double Size
        {
            get => WidthRequest;
            set
            {
                WidthRequest = value;
                HeightRequest = value;
                CornerRadius = value / 2;
            }
        }

        public string Description
        {
            get => AutomationProperties.GetName(this);
            set => AutomationProperties.SetName(this, value);
        }
    }
}
