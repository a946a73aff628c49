using System.ComponentModel;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Alerts
{
    /// <summary>
    /// The rare of notifications in respect to Balance on the accounts.
    /// </summary>
    public enum AlertsBalanceSnapshotFrequency
    {
        /// <summary>
        /// Explicit values run from 0 for None to 7 for Yearly, in order of growing interval, so
        /// any comparison or stored number depends on these exact values. Keep them fixed.
        /// </summary>
        [Description("None")]
        None = 0,

        [Description("Daily")]
        Daily = 1,

        [Description("Weekly")]
        Weekly = 2,

        [Description("BiWeekly")]
        BiWeekly = 3,

        [Description("Monthly")]
        Monthly = 4,

        [Description("Quarterly")]
        Quarterly = 5,

        [Description("SemiAnnually")]
        SemiAnnually = 6,

        [Description("Yearly")]
        Yearly = 7
    }
}
