namespace Jalvitor.Udb.Models.Enrollment.Catalog
{
    public sealed class SimpleCatalog
    {
        /// <summary>The catalog entry's id and its text (an investment type's, as the catalog lists them).</summary>
        public int id { get; set; }
        public string description { get; set; }
        /// <summary>The entry's id and text under the names the financial information screen reads.</summary>
        [Newtonsoft.Json.JsonIgnore]
        public string Id => id.ToString();
        [Newtonsoft.Json.JsonIgnore]
        public string Value { get => description; set => description = value; }

        /// <summary>The catalog's products, each by its address with its properties (a managed portfolio's minimums).</summary>
        public System.Collections.Generic.List<Jalvitor.Udb.Models.Enrollment.ManagedPortfolio.ProductFilter> ProductFilters { get; set; } = new System.Collections.Generic.List<Jalvitor.Udb.Models.Enrollment.ManagedPortfolio.ProductFilter>();
    }
}
