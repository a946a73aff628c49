namespace Jalvitor.Udb.Models.MessageCenter
{
    /// <summary>
    /// A message's file the customer shares: the case, the document and the secure message it came
    /// with.
    /// </summary>
    public sealed class MessageFileReqModel
    {
        public string CaseId { get; set; }
        public string DocID { get; set; }
        public string SecureMessageToken { get; set; }
    }

    /// <summary>Whether the share of a message's file was recorded.</summary>
    public sealed class MessageFileResponse
    {
        public bool Success { get; set; }
    }
}
