namespace Jalvitor.Udb.Models.CreditScores
{
    /// <summary>
    /// The subscriber's credit score settings; IsAlert tells whether a change alert is set up.
    /// </summary>
    public sealed class UdbCreditScoreSubscription
    {
        public bool IsAlert { get; set; }
    }
}
