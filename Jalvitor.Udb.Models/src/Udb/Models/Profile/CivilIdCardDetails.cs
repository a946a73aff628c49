/*
 * Holds a civil ID card's number, issuing country, birth and expiry dates as text, and its
 * verification flag.
 */
namespace Jalvitor.Udb.Models.Profile
{
    public sealed class CivilIdCardDetails
    {
        public string CivilIdnumber { get; set; }
        public string IssuingCountry { get; set; }
        public string DateOfBirth { get; set; }
        public string ExpirationDate { get; set; }
        public bool IsVerified { get; set; }
    }
}
