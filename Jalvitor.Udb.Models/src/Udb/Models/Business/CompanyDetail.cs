/*
 * Holds a company's id, name, email, phone, fax and addresses, using the Profile namespace's Phone
 * and address types.
 */
using System.Collections.Generic;
using Profile = Jalvitor.Udb.Models.Profile;

namespace Jalvitor.Udb.Models.Business
{
    public sealed class CompanyDetail
    {
        public int CompanyId { get; set; }
        public string CompanyName { get; set; }
        public string BusinessEmail { get; set; }
        public Profile.Phone BusinessPhone { get; set; }
        public Profile.Phone BusinessFax { get; set; }

        /// <summary>
        /// An IList, so it can hold several addresses and be indexed.
        /// </summary>
        public IList<Profile.AddressAccountAssociation> BusinessAddresses { get; set; }
    }
}
