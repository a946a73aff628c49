using Newtonsoft.Json;

namespace Jalvitor.Udb.Mobile.Core.Utilities
{
    /// <summary>
    /// Reads a value handed between screens as JSON.
    /// </summary>
    public static class JsonSerializationSettings
    {
        public static T Deserialize<T>(string json) => JsonConvert.DeserializeObject<T>(json);
    }
}
