using System.Collections.Generic;

namespace Jalvitor.Udb.Models.Payees
{
    /// <summary>
    /// The places a ZIP code names: each with its city (LocationName) and state.
    /// </summary>
    public sealed class ZipCodeLookup
    {
        public List<ZipCodeLocation> ZipCodes { get; set; }
    }

    public sealed class ZipCodeLocation
    {
        public string LocationName { get; set; }
        public string StateName { get; set; }
    }
}
