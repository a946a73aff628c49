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

        public string Description
        {
            get => AutomationProperties.GetName(this);
            set => AutomationProperties.SetName(this, value);
        }
    }
}
