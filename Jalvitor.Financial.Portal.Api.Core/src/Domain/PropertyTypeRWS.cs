/*
 * Numbers property types from 1, each with a readable Description and a compact DisplayText code.
 */
using Jalvitor.Financial.Portal.Api.Core.Attributes;
using System.ComponentModel;

namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    public enum PropertyTypeRWS
    {
        [Description("Single Family Home"), DisplayText("SingleFamily")]
        SingleFamily = 1,

        [Description("Co-Op"), DisplayText("Coop")]
        CoOperative = 2,

        [Description("Condo"), DisplayText("Condo")]
        Condo = 3,

        /// <summary>
        /// Shares the DisplayText SingleFamily with SingleFamily, just as HiRiseCondo shares Condo,
        /// so a lookup by code is ambiguous.
        /// </summary>
        [Description("2-4 Unit Home"), DisplayText("SingleFamily")]
        TwoToFourUnit = 4,

        [Description("Hi-Rise Condo"), DisplayText("Condo")]
        HiRiseCondo = 5,

        [Description("Manufactured"), DisplayText("ManufacturedSingleWide")]
        Manufactured = 6
    }
}
