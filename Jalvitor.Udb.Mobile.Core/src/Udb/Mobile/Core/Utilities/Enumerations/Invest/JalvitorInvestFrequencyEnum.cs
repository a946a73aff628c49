/*
 * Recurring investment frequencies numbered 0 to 3, ordered from most to least frequent, with
 * matching Description and EnumDescription text; an unset value reads as Weekly.
 */
using System.ComponentModel;

using Jalvitor.Udb.Mobile.Core.Utilities.Attributes;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Invest
{
    public enum JalvitorInvestFrequencyEnum
    {
        [Description("Weekly")]
        [EnumDescription("Weekly")]
        Weekly = 0,

        [Description("Bi-weekly")]
        [EnumDescription("Bi-weekly")]
        BiWeekly = 1,

        [Description("Monthly")]
        [EnumDescription("Monthly")]
        Monthly = 2,

        [Description("Quarterly")]
        [EnumDescription("Quarterly")]
        Quarterly = 3,
    }
}
