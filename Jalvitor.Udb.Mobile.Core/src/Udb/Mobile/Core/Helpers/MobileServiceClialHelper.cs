using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;

namespace Jalvitor.Udb.Mobile.Core.Helpers
{
    /// <summary>
    /// The marketing entries the screens show by name (<see cref="MarketingNames"/>), read from the
    /// app's text store.
    /// </summary>
    public sealed class MobileServiceClialHelper
    {
        public static MobileServiceClialHelper Instance { get; } = new MobileServiceClialHelper();

        public MarketingData OneMarketingData(string name)
            => new MarketingData { Name = name, Description = AppContainer.Instance.Resolve<IResourceManager>().GetResource<string>(name) };
    }

    public sealed class MarketingData
    {
        public string Name { get; set; }
        public string Description { get; set; }
    }
}
