namespace Jalvitor.Udb.Models.Enrollment.Catalog
{
    public sealed class SimpleCatalog
    {
        /// <summary>The catalog entry's id and its text (an investment type's, as the catalog lists them).</summary>
        public int id { get; set; }
        public string description { get; set; }
    }
}
