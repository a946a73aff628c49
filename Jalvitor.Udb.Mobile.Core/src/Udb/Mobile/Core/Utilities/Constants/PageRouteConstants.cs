namespace Jalvitor.Udb.Mobile.Core.Utilities.Constants
{
    /// <summary>
    /// Route names of the pages the sheets move on to. No value is given anywhere, so each route is
    /// its own name.
    /// </summary>
    public static partial class PageRouteConstants
    {
        public static partial class AccountDetails
        {
            public const string RequestLimitIncrease = nameof(RequestLimitIncrease);
        }

        public static partial class Cards
        {
            public const string ReportCard = nameof(ReportCard);
        }

        public static partial class Loan
        {
            public const string AddLoan = nameof(AddLoan);
        }
    }
}
