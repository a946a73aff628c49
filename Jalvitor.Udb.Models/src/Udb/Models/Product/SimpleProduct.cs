namespace Jalvitor.Udb.Models.Product
{
    public class SimpleProduct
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

        /// <summary>The product's name, code and type (its class) as the enrollment's steps read them.</summary>
        [Newtonsoft.Json.JsonIgnore]
        public string ProductName { get => displayName; set => displayName = value; }
        [Newtonsoft.Json.JsonIgnore]
        public string ProductCode { get => productCode; set => productCode = value; }
        [Newtonsoft.Json.JsonIgnore]
        public string ProductType { get => className; set => className = value; }
    }

    /// <summary>
    /// A product of an application (the main applicant's, or one the application may still add).
    /// </summary>
    public sealed partial class SimpleProductDetail : SimpleProduct
    {
    }
}
