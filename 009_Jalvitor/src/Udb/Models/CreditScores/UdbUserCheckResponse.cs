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
        public UdbSubscriberData SubscriberData { private get; set; }
        public bool Eligible { get; set; }
        public bool IsFirstTimeUser { get; set; }
    }
}
