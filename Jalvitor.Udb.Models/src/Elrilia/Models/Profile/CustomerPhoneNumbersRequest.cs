/*
 * Carries up to five phone entries to save (home, two cells, work and work fax) with an OTP
 * string.
 */
namespace Jalvitor.Elrilia.Models.Profile
{
    public sealed partial class CustomerPhoneNumbersRequest
    {
        public Phone HomePhone { get; set; }

        public Phone CellPhone1 { get; set; }

        public Phone CellPhone2 { get; set; }

        public Phone WorkPhone { get; set; }

        public Phone WorkFax { get; set; }

        public string OTP { get; set; }
    }
}
