/*
 * Stores one named string value attached to a FacingBrand, with the Brand reference linking the
 * entry to its owner.
 */
namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    public sealed class FacingBrandProperty
    {
        private int _id;
        private FacingBrand _brand;
        private string _name;
        private string _value;

        public int Id { get => _id; set => _id = value; }
        public FacingBrand Brand { get => _brand; set => _brand = value; }
        public string Name { get => _name; set => _name = value; }
        public string Value { get => _value; set => _value = value; }
    }
}
