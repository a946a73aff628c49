/*
 * Location details for one ZIP code: place names and their codes, coordinates and state.
 */
namespace Jalvitor.Udb.Models.Payees
{
    public sealed class ZipCodeDetails
    {
        public string Accuracy { get; set; }
        public string City { get; set; }
        public string Community { get; set; }
        public string CommunityCode { get; set; }
        public string Country { get; set; }
        public string County { get; set; }
        public string CountyCode { get; set; }
        /// <summary>
        /// A float keeps about seven significant digits for each coordinate.
        /// </summary>
        public float Latitude { get; set; }
        public float Longitude { get; set; }
        public string StateCode { get; set; }
        /// <summary>The state, by its code.</summary>
        public string State => StateCode;
        public string StateName { get; set; }
        /// <summary>
        /// Stored as an int, so leading zeros are lost: ZIP 02134 is held as 2134.
        /// </summary>
        public int ZipCode { get; set; }
    }
}
