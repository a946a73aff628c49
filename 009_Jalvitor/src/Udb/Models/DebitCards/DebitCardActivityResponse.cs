using System;
using Jalvitor.Udb.Models.DebitCards.Enums;

namespace Jalvitor.Udb.Models.DebitCards
{
    /// <summary>
    /// One card activity entry; outside code can assign these values but cannot read them.
    /// </summary>
    public sealed class DebitCardActivityResponse
    {
        public int Id { set; private get; }
        public DebitCardActions ActionType { set; private get; }
        public string Properties { set; private get; }
        public DateTime Date { set; private get; }
        public string Description { set; private get; }
        /// <summary>
        /// No rule here ties this flag to ServiceCloudCaseId.
        /// </summary>
        public bool HasServiceCloudCase { set; private get; }
        /// <summary>
        /// Status is free text, while ActionType is an enum.
        /// </summary>
        public string Status { set; private get; }
        public string ServiceCloudCaseId { set; private get; }
    }
}
