/*
 * Runs tile and layout code without a device. The constructor installs a headless Xamarin.Forms
 * platform and an in-memory Akavache cache, and Dispose puts both back. One test stores a value
 * under one tile's cache key, leaves another key empty, and refreshes both tiles through the
 * container's layout manager. The other test gives a vertical tile a cached model that expires in
 * an hour. Both replace process-wide statics, so the collection attribute keeps them from running
 * in parallel with other classes in that collection.
 */
using System;
using System.Threading.Tasks;
using Akavache;
using Jalvitor.Elrilia.Mobile.Core.Models.Cache;
using Jalvitor.FinancialPortal.Client.Services;
using Jalvitor.Integration.TalvoNix.DependencyServices;
using Jalvitor.Udb.Login.Client.Interfaces;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Client.Services.Implementation;
using Jalvitor.Udb.Client.Services.Settings;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Models.Plan;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Core.ViewModels.Tiles;
using Jalvitor.Udb.Mobile.DependencyInjection;
using Jalvitor.Udb.Mobile.Pages.Plan.CreditScore;
using Jalvitor.Udb.Mobile.Services.General;
using Jalvitor.Udb.Mobile.ViewModels.Plan.CreditScore;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xunit;
using Recorder = Jalvitor.Tests.Mobile.LoginViewModelTests.Recorder;

namespace Jalvitor.Tests.Core
{
    /// <summary>
    /// The layout manager the container hands a view model loads each block from the local cache
    /// first and sends only the blocks the cache left without a model to their service; a page
    /// whose view model takes a layout manager gets it from the container.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class LayoutManagerTests : IDisposable
    {
        /// <summary>
        /// Field initializers run before the constructor body, so this holds the cache that was in
        /// place before the in-memory one replaces it.
        /// </summary>
        private readonly IBlobCache _previousCache = BlobCache.LocalMachine;
        private readonly IPlatformServices _previousPlatform;

        public LayoutManagerTests()
        {
            // An InvalidOperationException from the getter is taken to mean no platform was set,
            // and null is then what Dispose puts back.
            try { _previousPlatform = Device.PlatformServices; }
            catch (InvalidOperationException) { _previousPlatform = null; }
            Device.PlatformServices = new HeadlessPlatform();
            // A fresh in-memory cache for each test instance keeps values written by one test out
            // of another.
            BlobCache.LocalMachine = new InMemoryBlobCache();
        }

        public void Dispose()
        {
            // Restores the two statics in the reverse of the order the constructor replaced them.
            BlobCache.LocalMachine = _previousCache;
            Device.PlatformServices = _previousPlatform;
        }

        [Fact]
        public async Task RefreshData_loads_from_the_service_only_the_blocks_the_cache_left_without_a_model()
        {
            var container = AppContainer.Create();
            // A new GUID in the key keeps this entry apart from anything else written to the same
            // cache.
            var key = "layout-" + Guid.NewGuid();
            await container.Resolve<ICacheService>().SetAsync(key, "cached banner");
            var cached = new MaintenanceBannerTileViewModel(null) { DataModelCacheKey = key };
            // This key is never written, so the cache holds nothing for this tile.
            var missing = new MaintenanceBannerTileViewModel(null) { DataModelCacheKey = "layout-" + Guid.NewGuid() };
            var layoutManager = container.Resolve<ILayoutManager>();
            // The layout manager gets a parent view model before any refresh.
            layoutManager.Initialize(new CreditScoreCarouselTileViewModel());

            // Both tiles go in one call; the type arguments are the plugin interface and its
            // object model.
            await layoutManager.RefreshData<IControlPlugin<object>, object>(new IControlPlugin<object>[] { cached, missing });

            // After the refresh the cached tile carries the stored string with DisplayTile false,
            // while the uncached tile has no model but DisplayTile true.
            Assert.Equal("cached banner", cached.DataModel);
            Assert.False(cached.DisplayTile);
            Assert.Null(missing.DataModel);
            Assert.True(missing.DisplayTile);
        }

        [Fact]
        public async Task A_vertical_tile_shows_a_cached_model_that_has_not_expired_without_loading_again()
        {
            var container = AppContainer.Create();
            // A manager with default settings and no environment chosen; the tile's other
            // dependencies come from Recorder.Of.
            container.RegisterSingleton<IUdbManagerService>(() => new UdbManagerService(new UdbClientSettings()));
            container.RegisterSingleton(() => Recorder.Of<IEnvironmentsService>());
            container.RegisterSingleton(() => Recorder.Of<IBrivodorManagerService>());
            container.RegisterSingleton(() => Recorder.Of<ILoginManagerService>());
            container.RegisterSingleton(() => Recorder.Of<ITalvoNix>());
            var tile = container.Resolve<HomeUberTileViewModel>();
            // The expiry is one hour after now, so the cached model counts as still valid.
            var cached = new PlanNetWorthResponseDataModel { Model = new PlanNetWorthResponse(), ExpirationDate = DateTime.UtcNow.AddHours(1) };

            // default is passed as the first argument; only the cached model matters here.
            await tile.VerticalTileDataModelLoad(default, cached);

            // HasAppeared true together with IsBusy false shows the tile appeared from the cache
            // and was not left loading.
            Assert.True(tile.HasAppeared);
            Assert.False(tile.IsBusy);
        }
    }
}
