/*
 * Has the same uses and numbers as PropertyIntendedRWS, but DisplayText holds readable labels;
 * VacationHome's Description keeps its trailing space.
 */
using Jalvitor.Financial.Portal.Api.Core.Attributes;
using System.ComponentModel;

namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    public enum PropertyIntendedSCO
    {
        [Description("Primary Residence"), DisplayText("Primary Residence")]
        PrimaryResidence = 1,

        [Description("Vacation Home "), DisplayText("Second / Vacation Home")]
        VacationHome = 2,

        [Description("Investment"), DisplayText("Investment")]
        Investment = 3
    }
}
