namespace Jalvitor.Udb.Models.JalvitorClearing
{
    /// <summary>
    /// A company's ticker symbol on each exchange that lists it; null where it is not listed.
    /// </summary>
    public sealed class Symbols
    {
        public string? Nyse { get; set; }
        public string? Nasdaq { get; set; }
        public string? Amex { get; set; }
    }
}
