using System;

namespace Jalvitor.Udb.Mobile
{
    /// <summary>
    /// The app's services as a service provider (the screens that ask for one by type): the app's
    /// container.
    /// </summary>
    public sealed partial class App
    {
        public static IServiceProvider Services { get; } = new ContainerServiceProvider();

        private sealed class ContainerServiceProvider : IServiceProvider
        {
            public object GetService(Type serviceType) => DependencyInjection.ViewModelLocator.Resolve(serviceType);
        }
    }
}
