using System;
using Jalvitor.Udb.Models.DebitCards.Enums;

namespace Jalvitor.Udb.Models.DebitCards
{
    /// <summary>
    /// Has the same fields as DebitCardLimitChangeRequest, but here outside code can set values and
    /// cannot read them.
    /// </summary>
    public sealed class RequestLimitChangeResponse
    {
        /// <summary>Whether the back end took the change (set by the client on its answer).</summary>
        [Newtonsoft.Json.JsonIgnore] public bool Successed { get; set; }
        public string CardMask { set; private get; }
        public LimitTypeRequestEnum LimitType { set; private get; }
        public decimal LimitAmount { set; private get; }
        public DateTime StartDate { set; private get; }
        /// <summary>
        /// No ordering between StartDate and EndDate is enforced.
        /// </summary>
        public DateTime EndDate { set; private get; }
        public RequestLimitChangeReasonEnum RequestReason { set; private get; }
        public string Comments { set; private get; }
    }
}
