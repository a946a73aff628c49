namespace Jalvitor.Udb.Models.Profile
{
    /// <summary>
    /// One state tax entry. TaxRate is nullable so an explicit zero rate stays apart from a rate
    /// that was never given.
    /// </summary>
    public sealed class TaxInformation
    {
        public string TaxIDType { get; set; }
        public string TaxState { get; set; }
        public string TaxStateName { get; set; }
        public decimal? TaxRate { get; set; }
    }
}
