using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Newtonsoft.Json;

namespace Jalvitor.Udb.Mobile.Utilities
{
    /// <summary>
    /// Reads JSON text into a model (null text gives the model's default); text that comes escaped,
    /// as a Shell route's query hands it on, is read unescaped.
    /// </summary>
    public static class JsonUtilities
    {
        public static T DeserializeFromString<T>(string json) => json == null ? default
            : JsonConvert.DeserializeObject<T>(json.StartsWith("%") ? System.Uri.UnescapeDataString(json) : json);
    }

    /// <summary>
    /// The app's container's services, for code that is not handed them.
    /// </summary>
    public static class ServiceLocator
    {
        public static T Get<T>() => AppContainer.Instance.Resolve<T>();
    }
}
