namespace Jalvitor.Udb.Mobile.ViewModels.Invest.ManagedPortfolios
{
    /// <summary>The managed portfolio chart's colours, by the names the screens give them.</summary>
    public static class ColorHexStrings
    {
        public const string OceanGreen = "#2E8B57";
        public const string OceanBlue = "#1F6FB2";
        public const string OceanBlueLight = "#7FB3E0";
        public const string OceanBlueDark = "#0B3D66";
        public const string OceanRed = "#C0392B";
    }

    /// <summary>How the managed portfolio screens show their figures.</summary>
    public static class Formatting
    {
        public static class Percentage
        {
            /// <summary>A share (0.25) as the percentage points a chart item takes (25).</summary>
            public static decimal CalculateDifference(decimal share) => System.Math.Round(share * 100, 2);
        }
    }
}
