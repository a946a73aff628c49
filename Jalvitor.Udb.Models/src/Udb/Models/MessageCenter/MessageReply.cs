/*
 * A customer's reply to a case; data annotations mark CaseId, Message and CaseNumber required and
 * cap Message at 1000 characters.
 */
using System.ComponentModel.DataAnnotations;

namespace Jalvitor.Udb.Models.MessageCenter
{
    public sealed class MessageReply
    {
        [Required]
        public string CaseId { get; set; }
        [Required]
        [StringLength(1000)]
        public string Message { get; set; }
        [Required]
        public string CaseNumber { get; set; }
        /// <summary>
        /// Nullable, so a reply may have no parent.
        /// </summary>
        public long? ParentId { get; set; }
        public long CustomerCaseId { get; set; }
        public string MessageText { get; set; }
        /// <summary>Whether the back end took the reply.</summary>
        [Newtonsoft.Json.JsonIgnore]
        public bool Success { get; set; }
    }
}
