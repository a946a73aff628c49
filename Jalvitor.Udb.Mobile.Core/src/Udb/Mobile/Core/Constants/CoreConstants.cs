namespace Jalvitor.Udb.Mobile.Core.Constants
{
    /// <summary>
    /// Route keys of the statements and documents screens; each key is its own name.
    /// </summary>
    public static class CoreConstants
    {
        public static readonly string StatementsDocumentsTimeFilterPageKey = nameof(StatementsDocumentsTimeFilterPageKey);
        public static readonly string StatementsDocumentsListPageKey = nameof(StatementsDocumentsListPageKey);

        // Resource keys of the recipients learn-more screen; each key is its own name.
        public static readonly string LearnMorePageBodyOne = nameof(LearnMorePageBodyOne);
        public static readonly string LearnMorePageBodyTwo = nameof(LearnMorePageBodyTwo);
        public static readonly string LearnMorePageBodyThree = nameof(LearnMorePageBodyThree);
        public static readonly string LearnMorePageBodyFour = nameof(LearnMorePageBodyFour);
        public static readonly string LearnMorePageBodyFive = nameof(LearnMorePageBodyFive);
        public static readonly string LearnMorePageButtonText = nameof(LearnMorePageButtonText);
        public static readonly string LearnMorePageSubTitleOne = nameof(LearnMorePageSubTitleOne);
        public static readonly string LearnMorePageSubTitleTwo = nameof(LearnMorePageSubTitleTwo);
        public static readonly string LearnMorePageSubTitleThree = nameof(LearnMorePageSubTitleThree);
        public static readonly string LearnMorePageSubTitleFour = nameof(LearnMorePageSubTitleFour);

        // The recipients list's texts (RecipientsViewModel), read from the resources by these keys.
        public static readonly string DefaultMessagingMessage = nameof(DefaultMessagingMessage);
        public static readonly string ReviewStatusOfEbill = nameof(ReviewStatusOfEbill);
        public static readonly string RequestElectronicBilling = nameof(RequestElectronicBilling);
        public static readonly string PaySoon = nameof(PaySoon);
        public static readonly string PayImmediately = nameof(PayImmediately);
        public static readonly string CurrentBalanceNoLatePayment = nameof(CurrentBalanceNoLatePayment);
        public static readonly string CurrentBalancePayment = nameof(CurrentBalancePayment);
        public static readonly string LastPayment = nameof(LastPayment);
    }
}

namespace Jalvitor.Udb.Mobile.Core.Constants
{
    /// <summary>
    /// Layout values of the app's controls.
    /// </summary>
    public static class ConstantsValues
    {
        /// <summary>Where a switch's knob stands when it is on (it is not moved from its place).</summary>
        public const double TRANSLATION_X_ON_BEHAVIOR = 0d;
    }
}
