using System.Collections.Generic;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls
{
    /// <summary>
    /// The app's theme colours that the shared controls set in code.
    /// </summary>
    public sealed class AppTheme
    {
        public static AppTheme Instance { get; } = new AppTheme();

        /// <summary>The animation a completed step shows.</summary>
        public const string SuccessVerificaitonCodeAnimation = "success_verification_code.json";

        /// <summary>The label and fill of an action footer's primary button.</summary>
        public Color ControlActionFooterPrimaryButtonLabelTextColor { get; } = AppColors.Blue_Premy;

        /// <summary>The text of a secondary button.</summary>
        public Color SecondaryButonTextColor { get; } = AppColors.Neutral_Gray;

        /// <summary>The text of a control that is switched off.</summary>
        public Color DisabledControlTextColor { get; } = AppColors.Neutral_Granite;

        /// <summary>The invest charts' theme colours.</summary>
        public ThemeBase CurrentThemeBase { get; } = new ThemeBase();

        /// <summary>The highlight colours of a value that went up.</summary>
        public HighlightBase CurrentHighlightBase { get; } = new HighlightBase();

        public sealed class ThemeBase
        {
            /// <summary>The palette of an invest chart's line.</summary>
            public IList<Color> InvBaseThemeChartColors { get; } = new List<Color> { AppColors.Blue_Premy };

            /// <summary>The palette of a managed portfolio's fee bars.</summary>
            public IList<Color> InvBaseWealthManagementFeeColor { get; } = new List<Color> { AppColors.Neutral_Gray };

            /// <summary>The text of a value that did not go up.</summary>
            public Color SceneAutomatedInvestingTopBarTextColor { get; } = AppColors.Neutral_Granite;
        }

        public sealed class HighlightBase
        {
            public Color DefaultDarkColor { get; } = AppColors.Green_Accent;
        }
    }
}
