/*
 * Holds one phone number with its country code, type, status and preferred flag.
 */
namespace Jalvitor.Udb.Models.Profile
{
    public sealed class CustomerPhone
    {
        public string PhoneNumber { get; set; }
        public string CountryCode { get; set; }
        public string Type { get; set; }
        public bool IsPreferred { get; set; }
        public string Status { get; set; }
    }
}
