namespace Jalvitor.Udb.Models.Payees
{
    public sealed class Credential
    {
        public string Label { get; set; }
        /// <summary>The field's name as the e-bill sign-in steps send it (its label).</summary>
        [Newtonsoft.Json.JsonIgnore] public string Name { get => Label; set => Label = value; }
        public int ListingOrder { get; set; }
        /// <summary>
        /// Zero is a valid order, so this flag marks whether ListingOrder was actually set.
        /// </summary>
        public bool ListingOrderSpecified { get; set; }
        public string Value { get; set; }
    }
}
