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
        /// <summary>The entry's code (its id as text) and its text, as a picker lists them.</summary>
        [Newtonsoft.Json.JsonIgnore]
        public string Code => Id;
        [Newtonsoft.Json.JsonIgnore]
        public string Description => description;

        /// <summary>A code chosen on a form stands for the catalog entry of that id (none for no code).</summary>
        public static implicit operator SimpleCatalog(string code) => int.TryParse(code, out var id) ? new SimpleCatalog { id = id } : null;

        /// <summary>The catalog's products, each by its address with its properties (a managed portfolio's minimums).</summary>
        public System.Collections.Generic.List<Jalvitor.Udb.Models.Enrollment.ManagedPortfolio.ProductFilter> ProductFilters { get; set; } = new System.Collections.Generic.List<Jalvitor.Udb.Models.Enrollment.ManagedPortfolio.ProductFilter>();
    }
}
