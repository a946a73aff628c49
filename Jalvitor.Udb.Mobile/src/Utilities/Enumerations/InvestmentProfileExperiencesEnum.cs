/*
 * Experience kinds numbered 1 to 7, each tagged with lowercase EnumDescription text without
 * spaces. The value 0 is not a member.
 */
using Jalvitor.Udb.Mobile.Core.Utilities.Attributes;

namespace Jalvitor.Udb.Mobile.Utilities.Enumerations
{
    public enum InvestmentProfileExperiencesEnum
    {
        [EnumDescription("margin")]
        Margin = 1,

        [EnumDescription("stock")]
        Stock = 2,

        [EnumDescription("annuities")]
        Annuities = 3,

        [EnumDescription("bonds")]
        Bonds = 4,

        [EnumDescription("mutualfund")]
        MutualFund = 5,

        [EnumDescription("options")]
        Options = 6,

        /// <summary>
        /// Its text extends Options' "options", so a prefix match on "options" also matches this
        /// member.
        /// </summary>
        [EnumDescription("optionstransactions")]
        OptionsTransactions = 7,
    }
}
