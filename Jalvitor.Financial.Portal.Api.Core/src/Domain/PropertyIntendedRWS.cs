/*
 * Numbers intended property uses from 1, with a compact DisplayText code for each member; the
 * VacationHome Description ends with a trailing space.
 */
using Jalvitor.Financial.Portal.Api.Core.Attributes;
using System.ComponentModel;

namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    public enum PropertyIntendedRWS
    {
        [Description("Primary Residence"), DisplayText("PrimaryResidence")]
        PrimaryResidence = 1,

        [Description("Vacation Home "), DisplayText("SecondHome")]
        VacationHome = 2,

        [Description("Investment"), DisplayText("InvestmentProperty")]
        Investment = 3
    }
}
