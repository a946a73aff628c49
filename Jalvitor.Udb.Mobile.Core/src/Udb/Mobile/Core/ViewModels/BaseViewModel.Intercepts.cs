using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.DependencyInjection;

namespace Jalvitor.Udb.Mobile.Core.ViewModels
{
    public partial class BaseViewModel
    {
        /// <summary>
        /// The app's cache and the bank's web addresses (the intercepts read them), and the event a
        /// screen tracks through the analytics service.
        /// </summary>
        protected ICacheService _cacheService => ViewModelLocator.Resolve<ICacheService>();
        protected Utilities.WebUrlHandler _webUrlHandler { get; } = new Utilities.WebUrlHandler();
        protected void TrackEvent(string name) => _ = ViewModelLocator.Resolve<IAnalyticService>().TrackEventAsync(name);
    }
}
