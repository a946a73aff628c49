/*
 * Pairs a product code with an application type name.
 */
namespace Jalvitor.Udb.Models.Product
{
    public sealed class ProductCodeAndAppType
    {
        public string ProductCode { get; set; }
        public string ApplicationTypeName { get; set; }
    }
}
