/*
 * Trading experience levels 1 to 3, each with a lowercase text key. No member has value 0, so a
 * default value matches none of them.
 */
using Jalvitor.Udb.Mobile.Core.Utilities.Attributes;

namespace Jalvitor.Udb.Mobile.Utilities.Enumerations
{
    public enum TradingExperienceLevelEnum
    {
        [EnumDescription("beginner")]
        Beginner = 1,
        [EnumDescription("intermediate")]
        Intermediate = 2,
        [EnumDescription("expert")]
        Expert = 3
    }
}
