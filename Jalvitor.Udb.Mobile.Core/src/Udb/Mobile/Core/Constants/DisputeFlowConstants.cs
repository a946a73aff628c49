namespace Jalvitor.Udb.Mobile.Core.Constants
{
    /// <summary>
    /// The steps of the dispute flow's stepper, in the order its pages navigate:
    /// transaction, then disclosure agreement, then the dispute details that submit it.
    /// </summary>
    public static class DisputeFlowConstants
    {
        public const int DISPUTE_TRANSACTION_INDEX = 1;
        public const int DISPUTE_DISCLOSURE_AGREEMENT_INDEX = 2;
        public const int DISPUTE_DETAILS_INDEX = 3;
        public const int DISPUTE_TOTAL_STEPS = 3;
    }
}
