using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;

namespace Jalvitor.Udb.Mobile.Core.Models
{
    /// <summary>
    /// The pick lists the app ships (Resources/Picklists.json): each value with the kind of list
    /// it belongs to.
    /// </summary>
    public sealed class PicklistsRepository
    {
        public static PicklistsRepository Instance { get; } = new PicklistsRepository();

        private PicklistsRepository()
        {
            var assembly = typeof(PicklistsRepository).Assembly;
            using var reader = new StreamReader(assembly.GetManifestResourceStream(assembly.GetManifestResourceNames().First(n => n.EndsWith("Picklists.json"))));
            AllPickListValues = JsonConvert.DeserializeObject<List<PicklistValue>>(reader.ReadToEnd());
        }

        public List<PicklistValue> AllPickListValues { get; }
    }

    /// <summary>
    /// One value of a pick list; it reads as its text.
    /// </summary>
    public sealed class PicklistValue
    {
        public PicklistType Type { get; set; }
        public string Text { get; set; }

        public static implicit operator string(PicklistValue value) => value?.Text;
    }
}
