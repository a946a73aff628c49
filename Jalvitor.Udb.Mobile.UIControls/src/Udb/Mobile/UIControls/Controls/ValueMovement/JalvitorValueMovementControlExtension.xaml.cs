/*
 * Subclass of JalvitorValueMovementControl that restyles the movement indicator for each state.
 * The decrease, increase, none and equal states each set a colour, arrow and circle visibility,
 * and spacings; decrease and increase also set the arrow rotation. ZeroAmount decides the layout:
 * when it is Left, the spacing overrides are skipped and UpdateText moves the value text into
 * IconText. InvertedColors chooses whether red or green marks a decrease.
 */
using DIPS.Xamarin.UI.Extensions;
using Xamarin.CommunityToolkit.Extensions;
using Jalvitor.Udb.Mobile.iOS.Utilities.Enumerations;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Controls.ValueMovement
{
    public sealed partial class JalvitorValueMovementControlExtension : JalvitorValueMovementControl
    {
        public new bool InvertedColors
        {
            set
            {
                // True gives red for decrease and green for increase; false gives the reverse.
                if (value)
                {
                    DecreaseColor = Color.Red;
                    IncreaseColor = Color.Green;
                }
                else
                {
                    DecreaseColor = Color.Green;
                    IncreaseColor = Color.Red;
                }
            }
        }

        public JalvitorValueMovementControlExtension()
        {
            InitializeComponent();
        }

        public override void UpdateToDecrease()
        {
            UpdateColor(DecreaseColor);
            IsArrowVisible = IsCircleIconVisible = true;
            // 180 degrees points the arrow the opposite way from the 0 used for an increase.
            ArrowRotation = 180.0;
            if (ZeroAmount != ArrowPosition.Left)
            {
                // Right or Bottom get 1.0 and any other non-Left position gets 2.0; with Left,
                // both spacings keep whatever they held before.
                ArrowSpacing = (ZeroAmount == ArrowPosition.Right 
                    || ZeroAmount == ArrowPosition.Bottom) ? 1.0 : 2.0;
                TextSpacing = 0.0;
            }
        }

        public override void UpdateToIncrease()
        {
            UpdateColor(IncreaseColor);
            IsArrowVisible = IsCircleIconVisible = true;
            ArrowRotation = 0.0;
            if (ZeroAmount != ArrowPosition.Left)
            {
                ArrowSpacing = (ZeroAmount == ArrowPosition.Right 
                    || ZeroAmount == ArrowPosition.Bottom) ? 1.0 : 2.0;
                TextSpacing = 0.0;
            }
        }

        public override void UpdateToNone()
        {
            UpdateColor(Color.Gray);
            IsArrowVisible = IsCircleIconVisible = false;
            // The 0 stays only for Left; every other position ends with 1.5 arrow spacing and 1.0
            // text spacing, exactly as UpdateToEqual does.
            ArrowSpacing = 0.0;
            if (ZeroAmount != ArrowPosition.Left)
            {
                ArrowSpacing = 1.5;
                TextSpacing = 1.0;
            }
        }

        public override void UpdateToEqual()
        {
            UpdateColor(Color.Gray);
            IsArrowVisible = IsCircleIconVisible = false;
            ArrowSpacing = 0.0;
            if (ZeroAmount != ArrowPosition.Left)
            {
                ArrowSpacing = 1.5;
                TextSpacing = 1.0;
            }
        }

        public override void UpdateText()
        {
            // Both parts must exist. For Left the text moves into the centred IconText and Text is
            // cleared, so a second call does nothing until Text is set again.
            if (IconText != null && Text != null)
            {
                if (ZeroAmount == ArrowPosition.Left)
                {
                    IconText.HorizontalTextAlignment = TextAlignment.Center;
                    IconText.Text = Text;
                    IconText.IsVisible = true;
                    Text = null;
                }
                else
                {
                    IconText.IsVisible = false;
                }
            }
        }

        private void SetColorImage(Color color)
        {
            ThemeColors themeColors = ResourceUtility.GetResourceColors();

            // The circle check gets the theme's primary green only when that resource key exists;
            // otherwise it keeps its current colour.
            if (Application.Current.Resources.TryGetValue(themeColors.PrimaryGreen, out var greenColor))
                CircleCheck.Color = (Color)greenColor;

            TextLabel.TextColor =  color;
        }

        private void ResetProperties()
        {
            // Hides every visible child of CircleIcon, then clears the icon text.
            foreach (var visibleView in CircleIcon.GetVisibleViewsFromChildrens())
            {
                visibleView.IsVisible = false;
            }

            IconText.Text = string.Empty;
        }
    }

    
}
