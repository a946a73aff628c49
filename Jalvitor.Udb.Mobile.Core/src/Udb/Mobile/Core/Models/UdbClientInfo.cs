namespace Jalvitor.Udb.Mobile.Core.Models
{
    /// <summary>
    /// What the back end says of the client library it serves: its version.
    /// </summary>
    public sealed class UdbClientInfo
    {
        public string Version { get; set; }
    }
}
