/*
 * A card limit change: card mask, limit type as a string, amount, date range and explanation;
 * every getter is private, so outside code can only set these values.
 */
using Jalvitor.Udb.Models.DebitCards.Enums;
using System;

namespace Jalvitor.Udb.Models.DebitCards
{
    public sealed class CardLimitRequest
    {
        public string CardMask { set; private get; }
        public string LimitType { set; private get; }
        public decimal LimitAmount { set; private get; }
        public DateTime StartDate { set; private get; }
        public DateTime EndDate { set; private get; }
        public string Explanation { set; private get; }
    }
}
