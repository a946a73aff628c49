namespace Jalvitor.Udb.Models.CreditScores
{
    public sealed class UdbUserCheckResponse : UdbBaseExperianResponse
    {
        private string StatusCode => Status;

        /// <summary>
        /// Exact string match on StatusCode. A null code yields false.
        /// </summary>
        public bool IsEnrolled => StatusCode == "0";
        /// <summary>
        /// Throws if SubscriberData or its CreditScore is null.
        /// </summary>
        public bool CreditScoreChangeAlertIsSetup => SubscriberData.CreditScore.IsAlert;
        /// <summary>
        /// Whether the credit score change alert is on; null when the answer holds no subscription.
        /// </summary>
        public bool? IsOn => SubscriberData?.CreditScore?.IsAlert;
        /// <summary>
        /// The latest credit scores the check gives.
        /// </summary>
        public UdbLatestCreditScore LatestCreditScore { get; set; }
        public UdbSubscriberData SubscriberData { private get; set; }
        public bool Eligible { get; set; }
        public bool IsFirstTimeUser { get; set; }
    }

    public sealed class UdbLatestCreditScore
    {
        public System.Collections.Generic.List<Jalvitor.Udb.Models.Scores.Score> CreditScores { get; set; }
    }
}
