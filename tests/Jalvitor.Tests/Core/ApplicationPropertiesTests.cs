/*
 * Exercises the application property bag against a bare Xamarin.Forms Application. Before building
 * it, the test replaces the device platform services with a proxy and registers an empty system
 * resources provider, so an Application can exist outside a device. The current Application and
 * platform services are saved first and restored in finally, because they are process-wide statics
 * shared with the other tests in the same collection.
 */
using System;
using System.Reflection;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xunit;

namespace Jalvitor.Tests.Core
{
    /// <summary>
    /// The app's property bag: each value is kept under its own name in the application's
    /// properties and read back typed, as is a value kept under a caller's key.
    /// </summary>
    [Collection("Xamarin.Forms device")]
    public sealed class ApplicationPropertiesTests
    {
        [Fact]
        public void Values_are_kept_under_their_names_in_the_application_properties()
        {
            var previous = Application.Current;
            IPlatformServices previousPlatform = null;
            // Reading PlatformServices throws InvalidOperationException when none has been set; in
            // that case the saved value stays null, and null is restored afterwards.
            try { previousPlatform = Device.PlatformServices; } catch (InvalidOperationException) { }
            Device.PlatformServices = DispatchProxy.Create<IPlatformServices, NoAssemblies>();
            DependencyService.Register<ISystemResourcesProvider, NoSystemResources>();
            try
            {
                Application.Current = new Application();
                var properties = new ApplicationProperties();
                var id = Guid.NewGuid();

                Assert.False(properties.IsEnrollment);
                Assert.Null(properties.UserApplicationId);

                properties.IsEnrollment = true;
                properties.UserApplicationId = id;
                properties.RedirectTo = "Transfer";
                properties.SetItem("MarketHolidays", new[] { "2026-12-25" });

                Assert.True(properties.IsEnrollment);
                Assert.Equal(id, properties.UserApplicationId);
                // Reads the raw Application.Current.Properties entry, showing that RedirectTo is
                // stored under its own property name.
                Assert.Equal("Transfer", Application.Current.Properties["RedirectTo"]);
                Assert.Equal(new[] { "2026-12-25" }, properties.GetItem<string[]>("MarketHolidays"));
                // Asking for the stored value as the wrong type gives null rather than throwing.
                Assert.Null(properties.GetItem<string>("MarketHolidays"));
            }
            finally
            {
                Application.Current = previous;
                Device.PlatformServices = previousPlatform;
            }
        }

        private sealed class NoSystemResources : ISystemResourcesProvider
        {
            public IResourceDictionary GetSystemResources() => new ResourceDictionary();
        }

        public class NoAssemblies : DispatchProxy
        {
            /// <summary>
            /// Runs any posted main-thread work at once on the calling thread. GetAssemblies gets
            /// an empty array, any other value-type return gets a default instance, and everything
            /// else, void included, gets null.
            /// </summary>
            protected override object Invoke(MethodInfo targetMethod, object[] args)
            {
                if (targetMethod.Name == nameof(IPlatformServices.BeginInvokeOnMainThread))
                    ((Action)args[0])();
                return targetMethod.Name == nameof(IPlatformServices.GetAssemblies) ? Array.Empty<Assembly>()
                    : targetMethod.ReturnType.IsValueType && targetMethod.ReturnType != typeof(void) ? Activator.CreateInstance(targetMethod.ReturnType) : null;
            }
        }
    }
}
