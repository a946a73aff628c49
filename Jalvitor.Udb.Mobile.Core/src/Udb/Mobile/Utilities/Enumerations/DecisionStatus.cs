/*
 * Holds two enums. DecisionStatusEnum lists application decision statuses, numbered implicitly
 * from 0 in listed order, and only a few of them carry a Description. MemberFreezeEnum marks a
 * freeze as applying to the primary, the secondary, both or neither.
 */
using System.ComponentModel;

namespace Jalvitor.Udb.Mobile.Utilities.Enumerations
{
    public enum DecisionStatusEnum
    {
        [Description("Approved Auto")]
        AutoApproved,

        [Description("Auto Declined")]
        AutoDeclined,
        /// <summary>
        /// Cancelled and the other members without an attribute carry no label text, so reading a
        /// Description for them finds none.
        /// </summary>
        Cancelled,
        CancelledByBankAfterApproval,
        CancelledByBankBeforeApproval,
        CancelledByCustomerAfterApproval,
        CancelledByCustomerBeforeApproval,
        CautionApproved,
        ExpiredNoResponseAfterApproval,
        ExpiredNoResponseBeforeApproval,
        ExpiredNoResponseBeforeSubmission,
        [Description("In Review")]
        InReview,
        ManuallyApproved,
        [Description("Manually Declined")]
        ManuallyDeclined,
        NotSubmitted,
        ApprovedAutoPendingPrincipalReview,
        ApprovedAutoPrincipalApproved,
        ApprovedReviewPendingPrincipalReview,
        ApprovedReviewPrincipalApproved,
        DeclinedReview,
        [Description("Approved Review")]
        ApprovedReview,
        CancelledByCustomer,
        CancelledByJalvitor,
        PendingBankReview,
        [Description("Waiting For Customer")]
        WaitingForCustomer,
        /// <summary>
        /// NoStatus is 25 by position; its label shows dashes in place of a status.
        /// </summary>
        [Description("--")]
        NoStatus,
        JointApplicationPending,
        // The statuses the decision model maps an application's state to.
        Approved,
        Declined,
        Pending,
        Undefined,
        FundingComplted,
        Funding,
        // A submitted application's decision status, as the results screen reads it.
        PASS,
        /// <summary>
        /// By implicit numbering, PASS is 33 and FAIL is 34; inserting a member above them shifts
        /// these numbers, which matters wherever the values are stored or compared as integers.
        /// </summary>
        FAIL,
        REVIEW,
        PENDING,
        ESCALATE
    }

    /// <summary>
    /// None is 3, not 0, so a default-initialized value reads as PrimaryFreeze.
    /// </summary>
    public enum MemberFreezeEnum
    {
        PrimaryFreeze,
        SecondaryFreeze,
        Both,
        None
    }
}
