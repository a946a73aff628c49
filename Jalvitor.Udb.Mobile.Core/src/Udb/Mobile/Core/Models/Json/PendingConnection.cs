namespace Jalvitor.Udb.Mobile.Core.Models.Json
{
    /// <summary>
    /// A link to an external bank still in progress, as it is kept on the device (the bank's name): the
    /// external accounts sheet shows that bank's pending accounts as pending and the others as connected.
    /// </summary>
    public sealed class PendingConnection
    {
        public string BankName { get; set; }
    }
}
