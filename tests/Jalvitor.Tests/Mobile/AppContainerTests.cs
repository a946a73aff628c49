/*
 * Checks the container that AppContainer.Create returns: the three core service interfaces resolve
 * to their concrete classes, with the main-thread service shared between resolves. A type
 * registered afterwards gets that same main-thread service through its constructor and a new
 * instance per resolve, an unregistered interface throws ContainerException, and a factory given
 * to RegisterSingleton runs once however often its type is resolved.
 */
using DryIoc;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Services.General;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Xunit;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The app's container, as the start creates it, hands out the core services as one instance
    /// each, builds their dependencies, and refuses what nothing registered.
    /// </summary>
    public sealed class AppContainerTests
    {
        /// <summary>
        /// Registered nowhere, so resolving it must throw.
        /// </summary>
        private interface IUnregistered { }

        /// <summary>
        /// Its one constructor parameter makes the container supply IMainThreadService, which the
        /// test then compares with the registered instance.
        /// </summary>
        private sealed class Greeter
        {
            public Greeter(IMainThreadService mainThread) => MainThread = mainThread;
            public IMainThreadService MainThread { get; }
        }

        [Fact]
        public void CreatedContainerResolvesTheCoreServicesOnce()
        {
            var container = AppContainer.Create();

            var mainThread = container.Resolve<IMainThreadService>();
            Assert.IsType<MainThreadService>(mainThread);
            Assert.Same(mainThread, container.Resolve<IMainThreadService>());
            Assert.IsType<PreferencesService>(container.Resolve(typeof(IPreferencesService)));
            Assert.IsType<ErrorNotificationManager>(container.Resolve<IErrorNotificationManager>());
        }

        [Fact]
        public void RegisteredTypesGetTheirDependenciesAndUnregisteredOnesFail()
        {
            var container = AppContainer.Create();
            container.Register<Greeter>();

            var greeter = container.Resolve<Greeter>();
            Assert.Same(container.Resolve<IMainThreadService>(), greeter.MainThread);
            Assert.NotSame(greeter, container.Resolve<Greeter>());

            Assert.Throws<ContainerException>(() => container.Resolve<IUnregistered>());
        }

        [Fact]
        public void SingletonFromAnExpressionIsBuiltOnce()
        {
            var container = AppContainer.Create();
            // An array lets the static Count helper bump a counter that the factory lambda shares;
            // after two resolves it must read 1, not 2.
            var built = new int[1];
            container.RegisterSingleton(() => new Greeter(Count(built)));

            Assert.Same(container.Resolve<Greeter>(), container.Resolve<Greeter>());
            Assert.Equal(1, built[0]);
        }

        /// <summary>
        /// Only counts factory runs; the null it returns becomes Greeter's MainThread, which this
        /// test never reads.
        /// </summary>
        private static IMainThreadService Count(int[] built)
        {
            built[0]++;
            return null;
        }
    }
}
