/*
 * Holding sort choices numbered 0 to 7, with a Description label on each; the choices come in
 * pairs over the same criterion, high to low first, except symbol, which goes A to Z and then Z to
 * A.
 */
using System.ComponentModel;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.RIA
{
    public enum HoldingFilterOptionsEnum
    {

        [Description("% of Portfolio H-L")]
        PortfolioHoldingHighToLow = 0,

        [Description("% of Portfolio L-H")]
        PortfolioHoldingLowToHigh = 1,

        [Description("Price H-L")]
        PriceHighToLow = 2,

        [Description("Price L-H")]
        PriceLowToHigh = 3,

        [Description("% Change H-L")]
        ChangeHighToLow = 4,

        [Description("% Change L-H")]
        ChangeLowToHigh = 5,

        [Description("Symbol A-Z")]
        SymbolAZ = 6,

        [Description("Symbol Z-A")]
        SymbolZA = 7,
    }
}
