/*
 * Lists the investment formula choices, with the same label in both Description and
 * EnumDescription on each member.
 */
using System.ComponentModel;
using Jalvitor.Udb.Mobile.Core.Utilities.Attributes;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Invest
{
    public enum FormulasEnum
    {
        /// <summary>
        /// None is 0, so a default-initialized value means that no formula has been picked.
        /// </summary>
        [Description("None")]
        [EnumDescription("None")]
        None = 0,

        [Description("Round Up")]
        [EnumDescription("Round Up")]
        RoundUp = 1,

        [Description("Dividend Match")]
        [EnumDescription("Dividend Match")]
        DividendMatch = 2,

        [Description("Bargain Hunting")]
        [EnumDescription("Bargain Hunting")]
        BargainHunting = 3
    }
}
