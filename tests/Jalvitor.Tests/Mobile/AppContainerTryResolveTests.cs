using System;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Xunit;

namespace Jalvitor.Tests.Mobile
{
    /// <summary>
    /// The app resolves its services through TryResolve (App.ResolveService): a service that is not
    /// registered, or whose construction fails, is skipped instead of stopping the start.
    /// </summary>
    public sealed class AppContainerTryResolveTests
    {
        private interface IBroken { }

        private interface IUnregistered { }

        private sealed class Broken : IBroken
        {
            public Broken() => throw new InvalidOperationException("not on this platform");
        }

        [Fact]
        public void Registered_services_resolve_and_missing_or_failing_ones_are_skipped()
        {
            var container = AppContainer.Create();
            container.Register<IBroken, Broken>();

            Assert.True(container.Build().TryResolve(out IMainThreadService mainThread));
            Assert.NotNull(mainThread);
            Assert.False(container.TryResolve(out IUnregistered missing));
            Assert.Null(missing);
            Assert.False(container.TryResolve(out IBroken broken));
            Assert.Null(broken);
        }
    }
}
