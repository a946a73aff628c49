/*
 * Lists application decision reasons numbered 1 to 32. Values 1 to 28 sit under the eAccount
 * heading and 29 to 32 under eSavings, and the default 0 names no reason.
 */
using System;

namespace Jalvitor.Udb.Models.Enrollment.Enum
{
  public enum DecisionReason
  {
    //eAccount
    InReview=1,
    NotSubmitted=2,
    ApprovedAuto=3,
    ApprovedReview=4,
    CustomerReview=5,
    ApprovedManually=6,
    DocumentsRequested=7,
    DeclineAuto=8,
    DeclineReview=9,
    DeclinedManually=10,
    Cancelled=11,
    BoardingError=12,
    SystemError=13,
    CancelledByCustomerBeforeApproval=14,
    CancelledByCustomerAfterApproval=15,
    CancelledByBankBeforeApproval=16,
    CancelledByBankAfterApproval=17,
    ExpiredNoResponseBeforeApproval=18,
    ExpiredNoResponseAfterApproval=19,
    ExpiredNoResponseBeforeSubmission=20,
    ExpiredNoResponseAfterReferral=21,
    DeclineSuspicious=22,
    DeclineQualifile=23,
    DeclineCIP=24,
    DeclineExtCstRelationship=25,
    DeclineHighRisk=26,
    Underage=27,
    /// <summary>
    /// The eSavings values continue at 29 instead of restarting, so each number maps to exactly one
    /// reason across both groups.
    /// </summary>
    ReferredSecondChance=28,

    //eSavings
    CancelledByJalvitor=29,
    CancelledByCustomer=30,
    ExpiredBeforeSubmitted=31,
    ExpiredAfterSubmitted=32,
  }
}
