/*
 * Numbers loan purposes from 1, and each DisplayText holds a code. Refinance and NoCashOut share
 * the same code, so a code cannot be mapped back to one member.
 */
using Jalvitor.Financial.Portal.Api.Core.Attributes;
using System.ComponentModel;

namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    public enum LoanPurposeInterestRWS
    {
        [Description("Purchase"), DisplayText("Purchase")]
        Purchase = 1,

        [Description("Refinance"), DisplayText("RefiRateTermLimitedCO")]
        Refinance = 2,

        [Description("Cash Out"), DisplayText("RefiCashout")]
        CashOut = 3,

        [Description("No Cash Out"), DisplayText("RefiRateTermLimitedCO")]
        NoCashOut = 4
    }
}
