/*
 * Five user actions with implicit values 0 to 4. Each Description repeats its member name exactly,
 * so the Description text and ToString() give the same string.
 */
using System.ComponentModel;

namespace Jalvitor.Udb.Mobile.Utilities.Enumerations
{
    public enum DirectDepositUserActions
    {
        [Description("ThirdPartyHR")]
        ThirdPartyHR,
        [Description("IncomeSourceSpeedbump")]
        IncomeSourceSpeedbump,
        [Description("CheckRequestStatus")]
        CheckRequestStatus,
        [Description("SubmittableReviewContinue")]
        SubmittableReviewContinue,
        [Description("PrintedForm")]
        PrintedForm
    }
}
