using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.ViewModels
{
    public partial class BaseViewModel
    {
        public static partial class Constants
        {
            /// <summary>
            /// The recommended portfolio's names: the asset classes' keys and chart categories, the goal and
            /// match types it compares, the calculator type of the resolve flow, and its slices' colours.
            /// </summary>
            public static class MPPortfolio
            {
                public const string AssetCash = "Cash";
                public const string CategoryChartCash = "Cash";
                public const string AssetChartCash = "Cash";
                public const string StockAssetClassList = "Stocks";
                public const string BondAssetClassList = "Bonds";
                public const string GoalTypeInvesting = "Investing";
                public const string AssetMatchTypeExact = "Exact";
                public const string DaddyNumber = nameof(DaddyNumber);
                public static readonly Color StockAssetDonutColor = Color.FromHex(StockColor);
                public static readonly Color BondAssetDonutColor = Color.FromHex(BondColor);
                public const string StockColor = "#1F4E79";
                public const string BondColor = "#5B9BD5";
                public const string CashColor = "#A5A5A5";
                public const string EtfColor = StockColor;
                public const string MunisColor = BondColor;
                public const string CAccountColor = CashColor;
            }

            /// <summary>The managed portfolio enrolment's risk level heading of no recommendation, and the donut's cash colour.</summary>
            public static class EnrollmentConstants
            {
                public const string ExceptionText = "Exception";
                public const string MPDonutCashColor = MPPortfolio.CashColor;
            }

            /// <summary>The query key a goal is handed under.</summary>
            public static class ParameterKeys
            {
                public const string GoalData = nameof(GoalData);
            }

            /// <summary>The stock share of a portfolio all in stocks.</summary>
            public static class Variables
            {
                public const decimal StockPercentageNeeded = 100;
            }

            /// <summary>The event that enables the step's next button.</summary>
            public static class Events
            {
                public const string Share_DisableButtonNextCommand = nameof(Share_DisableButtonNextCommand);
            }

            public static partial class Images
            {
                public const string CheckmarkDefaultSmall = "checkmark_default_small.png";
            }

            public static partial class Pages
            {
                public const string EditPortfolioPage = nameof(EditPortfolioPage);
            }
        }
    }
}
