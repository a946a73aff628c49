/*
 * Groups a business's work and cell phones, work email and address, using the Profile namespace's
 * types.
 */
using Profile = Jalvitor.Udb.Models.Profile;

namespace Jalvitor.Udb.Models.Business
{
    public sealed class BusinessProfile
    {
        public int Id { get; set; }
        public Profile.Phone WorkPhone { get; set; }
        public Profile.Phone CellPhone { get; set; }
        public string WorkEmail { get; set; }
        public Profile.AddressAccountAssociation BusinessAddress { get; set; }
    }
}
