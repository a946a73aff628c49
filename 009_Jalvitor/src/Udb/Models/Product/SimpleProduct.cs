namespace Jalvitor.Udb.Models.Product
{
    public sealed class SimpleProduct
    {
        /// <summary>
        /// Json.NET's default naming writes these lowercase names unchanged, so renaming them
        /// changes the payload keys.
        /// </summary>
        public string displayName { get; set; }
        public string productCode { get; set; }
        /// <summary>The product's kind (Share, Checking, ...).</summary>
        public string Type { get; set; }
        public string className { get; set; }
        public string displayClassName { get; set; }
    }
}
