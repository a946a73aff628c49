/*
 * Has the same property types and numbers as PropertyTypeRWS, but every DisplayText here is
 * distinct, so each label maps back to exactly one member.
 */
using Jalvitor.Financial.Portal.Api.Core.Attributes;
using System.ComponentModel;

namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    public enum PropertyTypeSCO
    {
        /// <summary>
        /// This label keeps the compact code form, while the other labels are spaced or hyphenated
        /// text.
        /// </summary>
        [Description("Single Family Home"), DisplayText("SingleFamily")]
        SingleFamily = 1,

        [Description("Co-Op"), DisplayText("Co-Operative")]
        CoOperative = 2,

        [Description("Condo"), DisplayText("Condo")]
        Condo = 3,

        [Description("2-4 Unit Home"), DisplayText("Two-to-Four-Unit Property")]
        TwoToFourUnit = 4,

        [Description("Hi-Rise Condo"), DisplayText("High Rise Condo")]
        HiRiseCondo = 5,

        [Description("Manufactured"), DisplayText("MobileOrManufactured")]
        Manufactured = 6
    }
}
