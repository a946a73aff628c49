/*
 * Describes one app preference by integer id, name and default value as text.
 */
namespace Jalvitor.Udb.Models.IXDEZO
{
    public sealed class AppPreferenceDto
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public string DefaultValue { get; set; }
    }
}
