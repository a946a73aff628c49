/*
 * Alert time periods. The first six carry Description labels. TODAY, YESTERDAY, FIFTEEN_DAYS and
 * THIRTY_DAYS have no labels and take the values 6 through 9 by counting on.
 */
using System.ComponentModel;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Alerts
{
    public enum AlertsTimePeriods
    {
        // This month is the default value.
        [Description("This Month (default)")]
        ThisMonth = 0,

        [Description("Last Month")]
        LastMonth = 1,

        [Description("This Year")]
        ThisYear = 2,

        [Description("Last Year")]
        LastYear = 3,

        [Description("Last 3 Months")]
        Last3Months = 4,

        [Description("Last 12 Months")]
        Last12Months = 5,

        TODAY,

        YESTERDAY,

        FIFTEEN_DAYS,

        THIRTY_DAYS
    }
}
