/*
 * A simple name and value string pair with no logic.
 */
namespace Jalvitor.Udb.Models.BrandProperty
{
    public sealed class BrandProperty
    {
        public string Name { get; set; }
        public string Value { get; set; }
    }
}
