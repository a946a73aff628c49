namespace Jalvitor.Udb.Models.Accounts
{
    /// <summary>
    /// The link a status card ends with: its text while it can be followed and while it can't.
    /// </summary>
    public sealed class StreamLineCardLinkResponse
    {
        public bool IsEnabled { get; set; }
        public string EnabledText { get; set; }
        public string DisabledText { get; set; }
    }
}
