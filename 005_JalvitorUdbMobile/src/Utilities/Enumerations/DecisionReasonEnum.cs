using System.ComponentModel;

namespace Jalvitor.Udb.Mobile.Utilities.Enumerations
{
    /// <summary>
    /// Explicit numbers keep each reason's value fixed; 27 is skipped, so casting 27 yields an
    /// undefined value.
    /// </summary>
    public enum DecisionReasonEnum
    {
        inreview = 1,
        notsubmitted = 2,
        approvedauto = 3,
        approvedreview = 4,
        customerreview = 5,
        approvedmanually = 6,
        documentsrequested = 7,
        declineauto = 8,
        declinereview = 9,
        declinedmanually = 10,
        cancelled = 11,
        boardingerror = 12,
        systemerror = 13,
        cancelledbycustomerbeforeapproval = 14,
        cancelledbycustomerafterapproval = 15,
        cancelledbybankbeforeapproval = 16,
        cancelledbybankafterapproval = 17,
        expirednoresponsebeforeapproval = 18,
        expirednoresponseafterapproval = 19,
        expirednoresponsebeforesubmission = 20,
        expirednoresponseafterreferral = 21,
        declinesuspicious = 22,
        declinequalifile = 23,
        declinecip = 24,
        declineextcstrelationship = 25,
        declinehighrisk = 26,
        referredsecondchance = 28,
        cancelledbyaxos = 29,
        cancelledbycustomer = 30,
        expiredbeforesubmitted = 31,
        expiredaftersubmitted = 32,
        /// <summary>
        /// Only a few members carry a Description; the rest have none, and noreason's Description
        /// is a placeholder dash.
        /// </summary>
        [Description("--")]
        noreason = 33,
        declinedfraudlinks = 34,
        declinedvelocity = 35,
        declinedforeignip = 36,
        declineddeceased = 37,
        declinednoteligible = 38,
        [Description("Third-Party Security Freeze")]
        thirdpartysecurityfreeze = 39,
        [Description("Chex Systems Security Freeze")]
        chexsystemssecurityfreeze = 40,
        // The reasons the decision model maps a decision's reason text to.
        Create = 41,
        CreditScore = 42,
        IdVerification = 43,
        AccountVerified = 44,
        ChexSystemTransunion = 45,
    }
}
