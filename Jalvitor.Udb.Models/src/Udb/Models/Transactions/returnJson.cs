namespace Jalvitor.Udb.Models.Transactions
{
    /// <summary>
    /// A dispute's attached document as the dispute's review sends it: its kind, its name, its
    /// size and its content.
    /// </summary>
    public sealed class returnJson
    {
        public string Type { get; set; }
        public string Extension { get; set; }
        public int Size { get; set; }
        public string Content { get; set; }
    }
}
