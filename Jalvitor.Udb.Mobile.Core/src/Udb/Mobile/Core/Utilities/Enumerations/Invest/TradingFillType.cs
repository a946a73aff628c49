/*
 * Order fill rules starting at 1 and labeled through both attributes; a default-initialized value
 * of 0 matches neither member.
 */
using System.ComponentModel;
using Jalvitor.Udb.Mobile.Core.Utilities.Attributes;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Invest
{
    public enum TradingFillType
    {
        [Description("Partial Fill")]
        [EnumDescription("Partial Fill")]
        PartialFill = 1,

        [Description("All or None")]
        [EnumDescription("All or None")]
        AllOrNone = 2
    }
}
