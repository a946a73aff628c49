/*
 * Records one investment transaction: an optional amount, its date, text category and types, Guids
 * for itself and a milestone, and an event plus an optional sub-status, each with a description.
 * Date, both Guids and Event cannot be null.
 */
using System;
using Jalvitor.Udb.Models.JalvitorInvest.Enums;

namespace Jalvitor.Udb.Models.JalvitorInvest
{
    public sealed class TransactionInvest
    {
        public decimal? Amount { get; set; }
        public DateTime Date { get; set; }
        public string? Category { get; set; }
        public string? JalvitorInvestType { get; set; }
        public string? JalvitorInvestSubType { get; set; }
        public Guid UUID { get; set; }
        public Guid MilestoneId { get; set; }
        public string? Description { get; set; }
        public string? Goal { get; set; }
        public InvestEvent Event { get; set; }
        public string? EventDescription { get; set; }
        public InvestSubStatus? SubStatus { get; set; }
        public string? SubStatusDescription { get; set; }
    }
}
