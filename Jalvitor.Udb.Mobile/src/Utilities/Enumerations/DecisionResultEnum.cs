namespace Jalvitor.Udb.Mobile.Utilities.Enumerations
{
    /// <summary>
    /// Implicit values follow declaration order, starting with Decline = 0.
    /// </summary>
    public enum DecisionResultEnum
    {
        Decline,
        DeclineExtRel,
        DeclineQualifile,
        ChexFreeze,
        ThirdPartyFreeze,
        Approve,
        JointPending,
        InReview,
        // An applicant's own result in a bundled application: passed or failed.
        PASS,
        FAIL,
    }
}
