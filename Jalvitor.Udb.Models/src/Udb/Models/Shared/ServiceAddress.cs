namespace Jalvitor.Udb.Models.Shared
{
    /// <summary>
    /// A postal address of the customer. When SameAsPrimaryAddress is true it stands for the
    /// primary address rather than an address of its own.
    /// </summary>
    public sealed class ServiceAddress
    {
        public string Street { get; set; }
        public string StreetNumber { get; set; }
        public string StreetName { get; set; }
        public string Direction { get; set; }
        public string CO { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string ZipCode { get; set; }
        public string Country { get; set; }
        public bool SameAsPrimaryAddress { get; set; }
    }
}
