using System.Collections.Generic;

namespace Jalvitor.Udb.Models.MessageCenter
{
    /// <summary>
    /// The message a help topic offers to send, one paragraph an entry.
    /// </summary>
    public sealed class MessageContent
    {
        public List<string> Body { get; set; }
    }
}
