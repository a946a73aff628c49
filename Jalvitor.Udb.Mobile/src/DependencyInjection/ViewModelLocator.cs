using System;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;

namespace Jalvitor.Udb.Mobile.DependencyInjection
{
    /// <summary>
    /// The app's container for code that is not built by it (platform delegates, exception
    /// handlers): the start hands it the container it built, and Resolve reads from it.
    /// </summary>
    public static partial class ViewModelLocator
    {
        private static IAppContainer _container;

        public static void Initialize(IAppContainer container) => _container = container;

        public static T Resolve<T>() => _container.Resolve<T>();

        public static object Resolve(Type type) => _container.Resolve(type);
    }
}
