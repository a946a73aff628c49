namespace Jalvitor.Udb.Models.DebitCards
{
    /// <summary>
    /// The status of a debit card limit change entry, as the OLB reports it.
    /// </summary>
    public sealed class Sanitize
    {
        public string Status { get; set; }
    }
}
