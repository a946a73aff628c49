/*
 * Request fields for opening a case, all strings except QuestionSubId; nothing here marks any
 * field as required or validates it.
 */
namespace Jalvitor.Udb.Models.MessageCenter
{
    public sealed class CreateCaseRequest
    {
        public string BodyMessage { get; set; }
        public string Category { get; set; }
        public string Status { get; set; }
        public string SubCategory { get; set; }
        public string BusinessId { get; set; }
        public string Subject { get; set; }
        public string Description { get; set; }
        public string Type { get; set; }
        public string AccountNumber { get; set; }
        /// <summary>
        /// Nullable, so a case may be sent without a question sub-id.
        /// </summary>
        public int? QuestionSubId { get; set; }
        public string UserId { get; set; }
        public string Flow { get; set; }
        public string Priority { get; set; }
    }
}
