/*
 * Checks the UIControls.Resources markup extensions that look values up by key in
 * Application.Current.Resources, including its merged dictionaries, and their fallbacks for a
 * missing key or a value of the wrong type. The test installs its own Application and headless
 * platform and puts both back in finally.
 */
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.UIControls.Resources;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xunit;

namespace Jalvitor.Tests.UIControls
{
    [Collection("Xamarin.Forms device")]
    public class ResourceExtensionTests
    {
        [Fact]
        public void ResourceExtensions_ReadTheAppResourcesByKey_AndFallBackWhenMissing()
        {
            var previous = Application.Current;
            // Starts as null and stays null if the getter throws, so finally restores the
            // no-platform state.
            IPlatformServices previousPlatform = null;
            try
            {
                previousPlatform = Device.PlatformServices;
            }
            catch (InvalidOperationException)
            {
                // no platform installed yet
            }
            Device.PlatformServices = new HeadlessPlatform();
            // Gives Xamarin.Forms an ISystemResourcesProvider to call when the application's
            // system resources are read. The empty dictionary adds none.
            DependencyService.Register<ISystemResourcesProvider, NoSystemResources>();
            try
            {
                var baseGrid = new Style(typeof(Grid));
                // This key exists only in the merged dictionary, so the color lookup has to reach
                // MergedDictionaries.
                var merged = new ResourceDictionary { { "BaseTintColor", Color.Red } };
                var app = new Application();
                app.Resources = new ResourceDictionary { { "LargestPx", 28d }, { "BACPMedium", "BACP-Medium" }, { "BaseGrid", baseGrid } };
                app.Resources.MergedDictionaries.Add(merged);
                Application.Current = app;

                // ProvideValue gets no service provider, so each extension works from its Key
                // alone.
                Assert.Equal(Color.Red, new ColorResourceExtension { Key = "BaseTintColor" }.ProvideValue(null));
                Assert.Equal(28d, new FontSizeResourceExtension { Key = "LargestPx" }.ProvideValue(null));
                Assert.Equal("BACP-Medium", new FontFamilyResourceExtension { Key = "BACPMedium" }.ProvideValue(null));
                Assert.Same(baseGrid, new StyleExtension { Key = "BaseGrid" }.ProvideValue(null));

                // Fallbacks: an unknown color key gives Color.Default, and a font size key holding
                // a string gives -1. A control style key the resources don't hold gives null.
                Assert.Equal(Color.Default, new ColorResourceExtension { Key = "Unknown" }.ProvideValue(null));
                Assert.Equal(-1d, new FontSizeResourceExtension { Key = "BACPMedium" }.ProvideValue(null));
                Assert.Null(new ControlStyleExtension { Key = "RadioButtonBase" }.ProvideValue(null));
            }
            finally
            {
                // Runs even when an assertion fails, so the replaced application and platform
                // never leak into later tests.
                Application.Current = previous;
                Device.PlatformServices = previousPlatform;
            }
        }

        private sealed class NoSystemResources : ISystemResourcesProvider
        {
            public IResourceDictionary GetSystemResources() => new ResourceDictionary();
        }
    }
}
