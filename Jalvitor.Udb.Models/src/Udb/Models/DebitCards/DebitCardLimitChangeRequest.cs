/*
 * A limit change request: card mask, limit type and reason as enums, amount, start and end dates,
 * and comments; unlike CardLimitRequest, every property can be read.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Jalvitor.Udb.Models.DebitCards.Enums;

namespace Jalvitor.Udb.Models.DebitCards
{
    public sealed class DebitCardLimitChangeRequest
    {
        public string DebitCardMask { set; get; }

        public LimitTypeRequestEnum LimitType { set; get; }

        public decimal LimitAmount { set; get; }

        public DateTime StartDate { set; get; }

        public DateTime EndDate { set; get; }

        public RequestLimitChangeReasonEnum RequestReason { set; get; }

        public string Comments { set; get; }
    }
}
