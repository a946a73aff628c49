/*
 * Pairs one Address with a sequence of integer account ids.
 */
using System.Collections.Generic;

namespace Jalvitor.Elrilia.Models.Profile
{
    public sealed partial class AddressAccountAssociation
    {
        public Address Address { get; set; }
        public IEnumerable<int> AccountIds { get; set; }
    }
}
