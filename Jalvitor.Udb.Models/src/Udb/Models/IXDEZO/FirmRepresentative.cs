/*
 * Describes a firm by id, common name, logo, phone and email, and links it to sequences of managed
 * accounts and of representatives.
 */
namespace Jalvitor.Udb.Models.IXDEZO
{
    public sealed class FirmRepresentative
    {
        public int FirmId { get; set; }

        public string CommonName { get; set; }

        public string Logo { get; set; }

        public string Phone { get; set; }

        public string Email { get; set; }

        public System.Collections.Generic.IEnumerable<Jalvitor.Udb.Models.IXDEZO.ManagedAccounts> ManagedAccounts { get; set; }

        public System.Collections.Generic.IEnumerable<Jalvitor.Udb.Models.IXDEZO.Representatives> Representatives { get; set; }
    }
}
