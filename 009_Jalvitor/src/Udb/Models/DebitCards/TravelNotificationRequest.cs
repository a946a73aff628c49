namespace Jalvitor.Udb.Models.DebitCards
{
    public sealed class TravelNotificationRequest
    {
        /// <summary>
        /// Wraps a notification with the card mask; both are set from outside and read only here.
        /// </summary>
        public TravelNotification TravelNotification { private get; set; }
        public string CardMask { private get; set; }
    }
}
