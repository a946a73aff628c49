using System.Collections.Generic;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Xunit;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The resource manager reads the app's resources through the service it is given: a text
    /// reads back by key, a missing key reads as null, or as empty text through FindResourceOrDefault.
    /// </summary>
    public sealed class ResourceManagerTests
    {
        private sealed class DictionaryResources : IAppResourceService
        {
            public readonly Dictionary<string, object> Values = new Dictionary<string, object>();
            public T GetResource<T>(string key) => Values.TryGetValue(key, out var value) && value is T resource ? resource : default;
        }

        [Fact]
        public void ReadsTextByKeyAndEmptyWhenMissingOnlyForFindResourceOrDefault()
        {
            var resources = new DictionaryResources();
            resources.Values["Welcome"] = "Hello";
            resources.Values["Spacing"] = 8d;
            var manager = new ResourceManager(null, null, null, resources);

            Assert.Equal("Hello", manager.GetString("Welcome"));
            Assert.Equal(8d, manager.GetResource<double>("Spacing"));
            Assert.Null(manager.GetResourceText("Missing"));
            Assert.Equal(string.Empty, manager.FindResourceOrDefault("Missing"));
        }
    }
}
