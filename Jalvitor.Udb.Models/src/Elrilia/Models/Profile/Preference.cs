/*
 * Holds one named preference: an id, a display name and a value.
 */
namespace Jalvitor.Elrilia.Models.Profile
{
    public sealed class Preference
    {
        public string NameId { get; set; }

        public string DisplayName { get; set; }

        public string Value { get; set; }
    }
}
