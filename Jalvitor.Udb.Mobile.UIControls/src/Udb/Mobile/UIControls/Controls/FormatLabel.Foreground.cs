using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    /// <summary>
    /// The foreground text's colour, weight and automation id, as the banners' themes set them.
    /// </summary>
    public sealed partial class FormatLabel
    {
        public enum SoftliDialogTextFontWeight
        {
            Regular,
            Medium
        }

        public Color TextForegroundColor { set => TextColor = value; }

        /// <summary>Medium shows the text bold, Regular plain.</summary>
        public SoftliDialogTextFontWeight TextFontWeight { set => FontAttributes = value == SoftliDialogTextFontWeight.Medium ? FontAttributes.Bold : FontAttributes.None; }

        public string ForegroundDescriptionAutomationId { set => AutomationId = value; }
    }
}
