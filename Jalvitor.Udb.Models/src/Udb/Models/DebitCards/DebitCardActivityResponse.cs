/*
 * One card activity entry: an id, its action type, free-form properties text, a date, description
 * and status, and a linked Service Cloud case flag and id.
 */
using System;
using Jalvitor.Udb.Models.DebitCards.Enums;

namespace Jalvitor.Udb.Models.DebitCards
{
    /// <summary>
    /// One card activity entry.
    /// </summary>
    public sealed class DebitCardActivityResponse
    {
        public int Id { get; set; }
        public DebitCardActions ActionType { get; set; }
        public string Properties { get; set; }
        public DateTime Date { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// A separate flag; nothing here keeps it in step with ServiceCloudCaseId.
        /// </summary>
        public bool HasServiceCloudCase { get; set; }
        public string Status { get; set; }
        public string ServiceCloudCaseId { get; set; }
    }
}
