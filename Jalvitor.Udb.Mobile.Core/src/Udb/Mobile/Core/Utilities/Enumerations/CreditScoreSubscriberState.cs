namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
    /// <summary>
    /// Whether the user subscribes to the credit score service.
    /// </summary>
    public enum CreditScoreSubscriberState
    {
        NotEnrolled,
        Subscriber,
        Unsubscriber
    }
}
