using System.ComponentModel;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Enrollment
{
    /// <summary>
    /// Member names are the short codes; DDFH also appears in ProductCodeEnum with the same label.
    /// </summary>
    public enum ProductType
    {
        [Description("Self-Directed Trading")]
        TRAD,

        [Description("Managed Portfolios")]
        MPO,

        [Description("Consumer Deposits")]
        CD,

        [Description("Rewards Checking")]
        DDFH,

        /// <summary>The self-directed and managed products under their enrollment names.</summary>
        SDT = TRAD,
        MP = MPO,

        /// <summary>The products the results screen names: the deposit accounts, the money plus
        /// account, Jalvitor Invest, and self-directed trading (the same value as TRAD).</summary>
        Checking = DDFH + 1,
        Savings,
        MoneyPlus,
        JalvitorInvest,
        SelfDirected = TRAD
    }
}
