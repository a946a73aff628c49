/*
 * Lists product type codes, each with a display name in its Description attribute; values count up
 * from 0 in declaration order, so inserting a member shifts every later number.
 */
using System.ComponentModel;

namespace Jalvitor.Udb.Mobile.Core.Models.Enrollment.Enumerations
{
    public enum ProductTypeEnum
    {
        /// <summary>
        /// Default is 0, the value an unset field holds.
        /// </summary>
        [Description("Default")]
        Default,
        [Description("Essential Checking")]
        DDFE,
        [Description("Rewards Checking")]
        DDFH,
        [Description("First Checking")]
        DDTR,
        [Description("CashBack Checking")]
        DDFC,
        [Description("Golden Checking")]
        DDFG,
        [Description("High Yield Savings")]
        DDHS,
        [Description("High Yield Money Market")]
        DDHM,
        /// <summary>
        /// Seven CD codes share this one Description, so mapping a description back to a member
        /// cannot tell them apart.
        /// </summary>
        [Description("Certificates of Deposit")]
        CD23,
        [Description("Certificates of Deposit")]
        CD26,
        [Description("Certificates of Deposit")]
        CD32,
        [Description("Certificates of Deposit")]
        CD34,
        [Description("Certificates of Deposit")]
        CD35,
        [Description("Certificates of Deposit")]
        CD36,
        [Description("Certificates of Deposit")]
        CD37,
        [Description("Self-Directed Trading")]
        TRAD,
        [Description("Managed Portfolios")]
        MPO,
    }
}
