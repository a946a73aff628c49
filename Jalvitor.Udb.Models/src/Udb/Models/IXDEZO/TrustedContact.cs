/*
 * Holds a trusted contact's name and postal address as six strings, each null until set, unchecked
 * and unformatted.
 */
namespace Jalvitor.Udb.Models.IXDEZO
{
    public sealed class TrustedContact
    {
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Street { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string ZipCode { get; set; }
    }
}
