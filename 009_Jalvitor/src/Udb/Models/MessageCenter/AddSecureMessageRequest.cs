namespace Jalvitor.Udb.Models.MessageCenter
{
    /// <summary>
    /// Adds a message to an existing case, identified by CaseId.
    /// </summary>
    public sealed class AddSecureMessageRequest
    {
        public string CaseId { get; set; }

        public string MessageBody { get; set; }
    }
}
