namespace Jalvitor.Udb.Models.Profile
{
    public sealed class Address
    {
        public string City { get; set; }
        public string ZipCode { get; set; }
        public string StateCode { get; set; }
        public string State { get; set; }
    }
}
