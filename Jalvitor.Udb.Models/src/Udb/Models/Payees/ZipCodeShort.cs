namespace Jalvitor.Udb.Models.Payees
{
    /// <summary>
    /// Reduced form of ZipCodeDetails.
    /// </summary>
    public sealed class ZipCodeShort
    {
        /// <summary>
        /// Same int form as ZipCodeDetails, so leading zeros are lost here too.
        /// </summary>
        public int ZipCode { get; set; }
        public string Country { get; set; }
        public string City { get; set; }
        public string StateCode { get; set; }
        public string StateName { get; set; }
        [Newtonsoft.Json.JsonIgnore] public string State { get => StateCode; set => StateCode = value; }
        /// <summary>An address filled from a ZIP code's details: its street lines and the ZIP code as text.</summary>
        [Newtonsoft.Json.JsonIgnore] public string Street1 { get; set; }
        [Newtonsoft.Json.JsonIgnore] public string Street2 { get; set; }
        [Newtonsoft.Json.JsonIgnore] public string Zip { get; set; }
        [Newtonsoft.Json.JsonIgnore] public string CountyName => City;
    }
}
