using System;

namespace Jalvitor.Udb.Models.DebitCards
{
    /// <summary>
    /// Travel notice for one card; it is linked to the card by DebitCardId and flagged by
    /// IsDeleted.
    /// </summary>
    public sealed class TravelNotification
    {
        public int TravelId { set; private get; }
        public string Comments { set; private get; }
        public DateTime StartDate { set; private get; }
        public DateTime EndDate { set; private get; }
        public bool IsDeleted { set; private get; }
        public int DebitCardId { set; private get; }

    }
}
