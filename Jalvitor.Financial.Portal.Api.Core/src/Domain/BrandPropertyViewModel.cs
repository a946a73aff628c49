/*
 * Holds a name and value; Value's setter uses this.value because its parameter hides the field.
 */
namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    public sealed class BrandPropertyViewModel
    {
        private string name;
        private string value;
        public string Name { get { return name; } set { name = value; } }
        public string Value { get { return value; } set { this.value = value; } }
    }
}
