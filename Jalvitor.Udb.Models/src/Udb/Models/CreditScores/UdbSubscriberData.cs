/*
 * Wraps a subscriber's credit score settings; CreditScore stays null until it is set.
 */
namespace Jalvitor.Udb.Models.CreditScores
{
    public sealed class UdbSubscriberData
    {
        public UdbCreditScoreSubscription CreditScore { get; set; }
    }
}
