/*
 * A travel notice on a card, with read-only aliases that the screens use; the aliases are marked
 * JsonIgnore, so only the stored fields are serialized.
 */
using System;

namespace Jalvitor.Udb.Models.DebitCards
{
    public sealed class TravelNotification
    {
        public int TravelId { set; get; }
        public string Comments { set; get; }
        public DateTime StartDate { set; get; }
        public DateTime EndDate { set; get; }
        public bool IsDeleted { set; get; }
        public int DebitCardId { set; get; }
        [Newtonsoft.Json.JsonIgnore] public DateTime FromDate => StartDate;
        /// <summary>Where the trip goes: the notice's comments, as the travel form sends the destination.</summary>
        [Newtonsoft.Json.JsonIgnore] public string TravelNotificationLocations => Comments;
        [Newtonsoft.Json.JsonIgnore] public DateTime ToDate => EndDate;
        /// <summary>
        /// Both dates in MM/dd/yyyy, joined by a spaced dash; each slash becomes the current
        /// culture's date separator.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore] public string TileDateDescription => $"{StartDate:MM/dd/yyyy} - {EndDate:MM/dd/yyyy}";

    }
}
