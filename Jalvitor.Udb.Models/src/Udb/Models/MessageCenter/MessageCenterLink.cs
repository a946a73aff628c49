using System.Collections.Generic;

namespace Jalvitor.Udb.Models.MessageCenter
{
    /// <summary>
    /// An entry of the message centre: its name, its address and whether it is shown.
    /// </summary>
    public sealed class MessageCenterLink
    {
        public string Name { get; set; }
        public string Url { get; set; }
        public bool Active { get; set; }
    }

    /// <summary>
    /// The names of the customer's accounts, and whether they were read.
    /// </summary>
    public sealed class MessageCenterAccountNames
    {
        public bool HasValue { get; set; }
        public List<string> Value { get; set; }
    }

    /// <summary>
    /// A partner brand the bank's services are offered under.
    /// </summary>
    public sealed class WhiteLabel
    {
        public string WhiteLabelCode { get; set; }
    }
}
