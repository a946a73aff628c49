/*
 * One branding setting: a name, display name and string value.
 */
namespace Jalvitor.Udb.Models.IXDEZO
{
    public sealed class BrandingSetting
    {
        public string Value { get; set; }

        public string Name { get; set; }

        public string DisplayName { get; set; }
    }
}
