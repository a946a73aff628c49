/*
 * Product codes mapped to content page paths. Each member carries the same path in both a
 * Description and an EnumDescription attribute, so a reader of either attribute gets it. The
 * members have no explicit values, so they number from 0 in declaration order.
 */
using Jalvitor.Udb.Mobile.Core.Utilities.Attributes;
using System.ComponentModel;

namespace Jalvitor.Udb.Mobile.Utilities.Enumerations
{
    /// <summary>
    /// Reordering or inserting members shifts the numeric values of every member after that point.
    /// </summary>
    public enum SitecoreProductPageKey
    {
        /// <summary>
        /// TRAD is 0 and MPO is 1; both are investment product pages.
        /// </summary>
        [Description("/Products/Invest/Self-Directed Trading/Self-Directed Trading")]
        [EnumDescription("/Products/Invest/Self-Directed Trading/Self-Directed Trading")]
        TRAD,
        [Description("/Products/Invest/Managed Portfolios/Managed Portfolios")]
        [EnumDescription("/Products/Invest/Managed Portfolios/Managed Portfolios")]
        MPO,
        /// <summary>
        /// DDFH through DDFG are six checking products, each with its own path.
        /// </summary>
        [Description("/Products/Bank/Checking/Rewards Checking")]
        [EnumDescription("/Products/Bank/Checking/Rewards Checking")]
        DDFH,
        [Description("/Products/Bank/Checking/Essential Checking")]
        [EnumDescription("/Products/Bank/Checking/Essential Checking")]
        DDFE,
        [Description("/Products/Bank/Checking/CashBack Checking")]
        [EnumDescription("/Products/Bank/Checking/CashBack Checking")]
        DDFC,
        [Description("/Products/Bank/Checking/TotalLoan Rewards Checking")]
        [EnumDescription("/Products/Bank/Checking/TotalLoan Rewards Checking")]
        DDFL,
        [Description("/Products/Bank/Checking/First Checking")]
        [EnumDescription("/Products/Bank/Checking/First Checking")]
        DDTR,
        [Description("/Products/Bank/Checking/Golden Checking")]
        [EnumDescription("/Products/Bank/Checking/Golden Checking")]
        DDFG,
        /// <summary>
        /// The two high-yield savings products are DDHM (8) and DDHS (9).
        /// </summary>
        [Description("/Products/Bank/Savings/High Yield Money Market")]
        [EnumDescription("/Products/Bank/Savings/High Yield Money Market")]
        DDHM,
        [Description("/Products/Bank/Savings/High Yield Savings")]
        [EnumDescription("/Products/Bank/Savings/High Yield Savings")]
        DDHS,
        /// <summary>
        /// CD23 through CD37 all share one certificate path, so a lookup from path back to key
        /// cannot tell them apart.
        /// </summary>
        [Description("/Products/Bank/Savings/Certificate of Deposit CDs")]
        [EnumDescription("/Products/Bank/Savings/Certificate of Deposit CDs")]
        CD23,
        [Description("/Products/Bank/Savings/Certificate of Deposit CDs")]
        [EnumDescription("/Products/Bank/Savings/Certificate of Deposit CDs")]
        CD26,
        [Description("/Products/Bank/Savings/Certificate of Deposit CDs")]
        [EnumDescription("/Products/Bank/Savings/Certificate of Deposit CDs")]
        CD32,
        [Description("/Products/Bank/Savings/Certificate of Deposit CDs")]
        [EnumDescription("/Products/Bank/Savings/Certificate of Deposit CDs")]
        CD34,
        [Description("/Products/Bank/Savings/Certificate of Deposit CDs")]
        [EnumDescription("/Products/Bank/Savings/Certificate of Deposit CDs")]
        CD35,
        [Description("/Products/Bank/Savings/Certificate of Deposit CDs")]
        [EnumDescription("/Products/Bank/Savings/Certificate of Deposit CDs")]
        CD36,
        /// <summary>
        /// CD37 is the last member, with value 16.
        /// </summary>
        [Description("/Products/Bank/Savings/Certificate of Deposit CDs")]
        [EnumDescription("/Products/Bank/Savings/Certificate of Deposit CDs")]
        CD37
    }
}
