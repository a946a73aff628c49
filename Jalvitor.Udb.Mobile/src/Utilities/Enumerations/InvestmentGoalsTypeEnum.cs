/*
 * Investment goals numbered 1 to 4, each with EnumDescription text.
 */
using Jalvitor.Udb.Mobile.Core.Utilities.Attributes;

namespace Jalvitor.Udb.Mobile.Utilities.Enumerations
{
    public enum InvestmentGoalsTypeEnum
    {
        [EnumDescription("rainy_day")]
        EmergencyFund = 1,

        [EnumDescription("retirement")]
        Retirement = 2,

        /// <summary>
        /// The text for LargePurchase is "custom", not a form of its name.
        /// </summary>
        [EnumDescription("custom")]
        LargePurchase = 3,

        [EnumDescription("build_wealth")]
        BuildWealth = 4,
    }
}
