namespace Jalvitor.Udb.Models.Payees
{
    /// <summary>
    /// A biller's address as a search answers it (the billing details screen prefills its ZIP from it).
    /// </summary>
    public sealed class BillerAddressInfo
    {
        public string Address1 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Country { get; set; }
        public string CountryCode { get; set; }
        public string ZipCode { get; set; }
    }
}
