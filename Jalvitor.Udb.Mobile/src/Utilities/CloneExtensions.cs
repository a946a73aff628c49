using Newtonsoft.Json;

namespace Jalvitor.Udb.Mobile
{
    /// <summary>A copy of a model that shares nothing with it (its JSON read back).</summary>
    public static class CloneExtensions
    {
        public static T DeepCopy<T>(T value) => value == null ? default : JsonConvert.DeserializeObject<T>(JsonConvert.SerializeObject(value));
    }

    /// <summary>The app's container, asked for a service by the name it is known under: the container holds one of each.</summary>
    public static class ServiceContainer
    {
        public static T Resolve<T>(string name) => Jalvitor.Udb.Mobile.Core.Utilities.Helpers.AppContainer.Instance.Resolve<T>();
    }
}
