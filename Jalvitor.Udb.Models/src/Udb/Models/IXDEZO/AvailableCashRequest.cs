namespace Jalvitor.Udb.Models.IXDEZO
{
    /// <summary>A request for an RIA account's available cash.</summary>
    public sealed class AvailableCashRequest
    {
        public string AccountNumber { get; set; }
    }
}
