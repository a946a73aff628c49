/*
 * Maps the same six property types as PropertyTypeRWS to a unit count code in DisplayText; every
 * type except TwoToFourUnit gives OneUnit.
 */
using Jalvitor.Financial.Portal.Api.Core.Attributes;
using System.ComponentModel;

namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    public enum UnitsRWS
    {
        [Description("Single Family Home"), DisplayText("OneUnit")]
        SingleFamily = 1,

        [Description("Co-Op"), DisplayText("OneUnit")]
        CoOperative = 2,

        [Description("Condo"), DisplayText("OneUnit")]
        Condo = 3,

        /// <summary>
        /// The whole 2-4 range collapses to the single code TwoUnits.
        /// </summary>
        [Description("2-4 Unit Home"), DisplayText("TwoUnits")]
        TwoToFourUnit = 4,

        [Description("Hi-Rise Condo"), DisplayText("OneUnit")]
        HiRiseCondo = 5,

        [Description("Manufactured"), DisplayText("OneUnit")]
        Manufactured = 6
    }
}
