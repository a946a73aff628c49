/*
 * Model sort choices numbered 0 to 7 with labels; each criterion, portfolio share, all-time
 * change, today's change and name, gives two neighboring values, descending first, except name,
 * which goes A to Z first.
 */
using System.ComponentModel;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.RIA
{
    public enum ModelFilterOptionsEnum
    {
        [Description("% of Portfolio H-L")]
        PortfolioModelHighToLow = 0,

        [Description("% of Portfolio L-H")]
        PortfolioModelLowToHigh = 1,

        [Description("% Change All Time H-L")]
        AllTimeHighToLow = 2,

        [Description("% Change All Time L-H")]
        AllTimeLowToHigh = 3,

        [Description("% Change Today H-L")]
        TodayHighToLow = 4,

        [Description("% Change Today L-H")]
        TodayLowToHigh = 5,

        [Description("Name A-Z")]
        NameAZ = 6,

        [Description("Name Z-A")]
        NameZA = 7,
    }
}
