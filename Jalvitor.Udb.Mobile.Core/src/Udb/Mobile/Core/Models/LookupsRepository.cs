using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;

namespace Jalvitor.Udb.Mobile.Core.Models
{
    /// <summary>
    /// The look-up lists the app ships (Resources/Lookups.json): each value with the list it
    /// belongs to.
    /// </summary>
    public sealed class LookupsRepository
    {
        public static LookupsRepository Instance { get; } = new LookupsRepository();

        private readonly List<LookupValue> _values;

        private LookupsRepository()
        {
            var assembly = typeof(LookupsRepository).Assembly;
            using var reader = new StreamReader(assembly.GetManifestResourceStream(assembly.GetManifestResourceNames().First(n => n.EndsWith("Lookups.json"))));
            _values = JsonConvert.DeserializeObject<List<LookupValue>>(reader.ReadToEnd());
        }

        public IEnumerable<LookupValue> GetValues(string listName) => _values.Where(value => value.List == listName).ToList();
    }

    /// <summary>One value of a look-up list: its code, name and description.</summary>
    public sealed class LookupValue
    {
        public string List { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
    }
}
