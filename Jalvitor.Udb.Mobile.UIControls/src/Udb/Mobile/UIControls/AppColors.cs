using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls
{
    /// <summary>
    /// The colours the shared controls set in code: plain colours, and theme colours that hold a
    /// light and a dark form.
    /// </summary>
    public static class AppColors
    {
        public static readonly Color White_Barely = Color.FromHex("#FAFAFA");
        public static readonly Color Neutral_Granite = Color.FromHex("#5F6368");
        public static readonly Color Blue_Premy = Color.FromHex("#0A4D8C");
        public static readonly Color Blue_Primary_40 = Color.FromHex("#9DB8D1");
        public static readonly Color Neutral_Gray = Color.FromHex("#9AA0A6");
        public static readonly Color Green_Accent = Color.FromHex("#2E9E5B");
        public static readonly Color Shimmer = Color.FromHex("#E8EAED");

        public static readonly AppThemeColor Blue_Alpha = new AppThemeColor { Light = Color.FromHex("#660A4D8C"), Dark = Color.FromHex("#669DB8D1") };
        public static readonly AppThemeColor BlueAlpha = new AppThemeColor { Light = Color.FromHex("#0A4D8C"), Dark = Color.FromHex("#9DB8D1") };
        public static readonly AppThemeColor NeutralGranitePrimary = new AppThemeColor { Light = Neutral_Granite, Dark = Color.FromHex("#BDC1C6") };
    }

    /// <summary>
    /// The images the shared controls set in code, by file name.
    /// </summary>
    public static class AppImages
    {
        public const string ProgressBarLines = "progress_bar_lines.png";
        public const string MountainRetreat = "mountain_retreat.png";
    }

    /// <summary>
    /// A colour with its light and dark theme forms.
    /// </summary>
    public sealed class AppThemeColor
    {
        public Color Light { get; set; }
        public Color Dark { get; set; }
    }
}
