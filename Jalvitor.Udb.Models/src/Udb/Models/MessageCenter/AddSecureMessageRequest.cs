/*
 * Holds one request's fields in two sets: a string case id with a message body, and optional
 * numeric ids with a separate message text and account details.
 */
namespace Jalvitor.Udb.Models.MessageCenter
{
    /// <summary>
    /// Adds a message to an existing case, identified by CaseId.
    /// </summary>
    public sealed class AddSecureMessageRequest
    {
        public string CaseId { get; set; }

        public string MessageBody { get; set; }

        /// <summary>
        /// Each numeric id here is nullable, so one left unset stays null instead of reading as
        /// zero.
        /// </summary>
        public long? Id { get; set; }
        public long? CustomerCaseId { get; set; }
        public int? QuestionId { get; set; }
        public long? ParentId { get; set; }
        public string MessageText { get; set; }
        public string AsmId { get; set; }
        public string AccountNumber { get; set; }
        public int? QuestionSubId { get; set; }
    }
}
