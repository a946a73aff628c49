/*
 * A named setting whose value is kept as plain text.
 */
namespace Jalvitor.Udb.Models.Configuration
{
    public sealed class Settings
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Value { get; set; }
    }
}
