using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls
{
    /// <summary>
    /// The app's theme colours that the shared controls set in code.
    /// </summary>
    public sealed class AppTheme
    {
        public static AppTheme Instance { get; } = new AppTheme();

        /// <summary>The label and fill of an action footer's primary button.</summary>
        public Color ControlActionFooterPrimaryButtonLabelTextColor { get; } = AppColors.Blue_Premy;

        /// <summary>The text of a secondary button.</summary>
        public Color SecondaryButonTextColor { get; } = AppColors.Neutral_Gray;

        /// <summary>The text of a control that is switched off.</summary>
        public Color DisabledControlTextColor { get; } = AppColors.Neutral_Granite;
    }
}
