/*
 * Lists order durations numbered 1 to 3; no member is 0, so a default-initialized value matches
 * none of them.
 */
using System.ComponentModel;

using Jalvitor.Udb.Mobile.Core.Utilities.Attributes;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Invest
{
    public enum GoodUntilEnum
    {
        [Description("End of Day")]
        [EnumDescription("End of Day")]
        EndOfDay = 1,

        [Description("Cancelled")]
        [EnumDescription("Cancelled")]
        Cancelled = 2,

        /// <summary>
        /// GoodForDay's label reads "Day Order", so label lookups must use that text.
        /// </summary>
        [Description("Day Order")]
        [EnumDescription("Day Order")]
        GoodForDay = 3
    }
}
