namespace Jalvitor.Udb.Models.DebitCards
{
    public sealed class TravelNotificationRequest
    {
        /// <summary>
        /// Wraps a notification with the card mask; both are sent as the request's body.
        /// </summary>
        public TravelNotification TravelNotification { get; set; }
        public string CardMask { get; set; }
    }
}
