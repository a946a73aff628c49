/*
 * Has the same purposes and numbers as LoanPurposeInterestRWS but readable DisplayText labels.
 * Refinance and NoCashOut both show Refinance, so the label alone does not identify the member.
 */
using Jalvitor.Financial.Portal.Api.Core.Attributes;
using System.ComponentModel;

namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    public enum LoanPurposeInterestSCO
    {
        [Description("Purchase"), DisplayText("Purchase")]
        Purchase = 1,

        [Description("Refinance"), DisplayText("Refinance")]
        Refinance = 2,

        [Description("Cash Out"), DisplayText("Cash-Out Refi")]
        CashOut = 3,

        [Description("No Cash Out"), DisplayText("Refinance")]
        NoCashOut = 4
    }
}
