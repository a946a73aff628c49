namespace Jalvitor.Udb.Models.MessageCenter
{
    /// <summary>
    /// The envelope of a message posted to a customer case: the payload (as text) and how it is to
    /// be read (its version, type name, whether it is compressed or encrypted, and its format).
    /// </summary>
    public sealed class MessageRequest
    {
        public MessageRequest(int version, string type, bool compressed, bool encrypted, string format)
        {
            Version = version;
            Type = type;
            Compressed = compressed;
            Encrypted = encrypted;
            Format = format;
        }

        public int Version { get; set; }
        public string Type { get; set; }
        public bool Compressed { get; set; }
        public bool Encrypted { get; set; }
        public string Format { get; set; }
        public string Payload { get; set; }
    }
}
