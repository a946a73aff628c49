// Stand-in for Shiny's serialization helpers (package not served here): only the members this app calls.
using Newtonsoft.Json;

namespace Shiny
{
    /// <summary>
    /// Turns an object into a string that carries its type, and back into an object of that type,
    /// so a value can travel as a text parameter and be cast on the other side.
    /// </summary>
    public static class BindingExtensions
    {
        static readonly JsonSerializerSettings Settings = new JsonSerializerSettings
        {
            TypeNameHandling = TypeNameHandling.All
        };

        public static string Serialize(this object value) => JsonConvert.SerializeObject(value, Settings);

        /// <summary>
        /// The object written by Serialize, or null for a null or empty string.
        /// </summary>
        public static object Deserialize(string value) =>
            string.IsNullOrEmpty(value) ? null : JsonConvert.DeserializeObject(value, Settings);
    }
}
