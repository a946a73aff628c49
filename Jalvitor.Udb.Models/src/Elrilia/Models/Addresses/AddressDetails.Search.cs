using System.Collections.Generic;

namespace Jalvitor.Elrilia.Models.Addresses
{
    /// <summary>
    /// An address as the enrollment's address search gives it: its lines, city, state, ZIP code and
    /// the whole address in one line.
    /// </summary>
    public sealed partial class AddressDetails
    {
        public string adr1 { get; set; }
        public string adr2 { get; set; }
        public string city { get; set; }
        public string state { get; set; }
        public string zip { get; set; }
        public string full_address { get; set; }
    }

    /// <summary>The address search's query: the words the addresses are looked up by.</summary>
    public sealed class AddressDetailsQuery
    {
        public string keyword { get; set; }
    }

    /// <summary>The address search's answer: its status code and the addresses found.</summary>
    public sealed class AddressDetailsResponse
    {
        public int statusCode { get; set; }
        public List<AddressDetails> addresses { get; set; }
    }
}
