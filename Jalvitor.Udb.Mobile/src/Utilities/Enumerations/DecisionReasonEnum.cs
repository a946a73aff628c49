/*
 * Decision reasons with numbers written out: lowercase names from 1 to 40, mixed-case names from
 * 41 to 45, and uppercase codes from 46 to 65. Only three members carry a Description, so for the
 * rest the member name is the only text. Because every value is explicit, moving a member does not
 * change its number.
 */
using System.ComponentModel;

namespace Jalvitor.Udb.Mobile.Utilities.Enumerations
{
    public enum DecisionReasonEnum
    {
        /// <summary>
        /// Numbering starts at 1, so 0 and any uncovered number cast to this type give a value that
        /// Enum.IsDefined reports as false.
        /// </summary>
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
        /// <summary>
        /// Number 27 is unused: the values jump from declinehighrisk at 26 to 28 here, so casting
        /// 27 gives no member.
        /// </summary>
        referredsecondchance = 28,
        cancelledbyaxos = 29,
        cancelledbycustomer = 30,
        expiredbeforesubmitted = 31,
        expiredaftersubmitted = 32,
        /// <summary>
        /// The Description "--" supplies dash text to show for a missing reason instead of the
        /// member name.
        /// </summary>
        [Description("--")]
        noreason = 33,
        declinedfraudlinks = 34,
        declinedvelocity = 35,
        declinedforeignip = 36,
        declineddeceased = 37,
        declinednoteligible = 38,
        /// <summary>
        /// The Description adds the spaces and capitals that the name lacks. Its neighbour
        /// chexsystemssecurityfreeze does the same for 40.
        /// </summary>
        [Description("Third-Party Security Freeze")]
        thirdpartysecurityfreeze = 39,
        [Description("Chex Systems Security Freeze")]
        chexsystemssecurityfreeze = 40,
        // The reasons the decision model maps a decision's reason text to.
        Create = 41,
        /// <summary>
        /// The numbers continue straight on from 41 with no gap up to 45, where the mixed-case
        /// names end.
        /// </summary>
        CreditScore = 42,
        IdVerification = 43,
        AccountVerified = 44,
        ChexSystemTransunion = 45,
        // The reason codes the results screen reads from a submitted application's decision.
        ACCOUNT_STATE_NOT_READY = 46,
        APPROVE_FRIENDLY = 47,
        APPROVE_LINCOLN = 48,
        APPROVE_SF_PENDING_CLEARING = 49,
        APPROVE_SOFTFAIL = 50,
        CUIP_LIST = 51,
        DECLINE_ADDRESS = 52,
        DECLINE_AGE = 53,
        DECLINE_SSN = 54,
        DECLINE_W_CHEX = 55,
        INSUFFICIENT_BALANCE = 56,
        INVALID = 57,
        MC_BUNDLE_OFFER_CHECKING = 58,
        MORE_INFO_NEEDED = 59,
        OFAC_ERROR = 60,
        OFAC_LIST = 61,
        PENDING_PO_BOX = 62,
        PICKS = 63,
        POBOX_FAIL = 64,
        /// <summary>
        /// QUALIFILE_NO_FILE_FOUND holds the highest value, 65. A member added later without its
        /// own number takes the previous value plus one, so it would get 66.
        /// </summary>
        QUALIFILE_NO_FILE_FOUND = 65,
    }
}
