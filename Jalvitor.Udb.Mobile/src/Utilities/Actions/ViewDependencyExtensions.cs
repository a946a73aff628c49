using System;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Utilities
{
    /// <summary>
    /// Hands a view the services and view model it asks for, resolved from the app's container (a
    /// type the container does not hold comes as null).
    /// </summary>
    public static class ViewDependencyExtensions
    {
        public static void WithDependencies<T1, T2, T3, T4, T5, T6>(this BindableObject view, Action<T1, T2, T3, T4, T5, T6> action)
            => action(Resolve<T1>(), Resolve<T2>(), Resolve<T3>(), Resolve<T4>(), Resolve<T5>(), Resolve<T6>());

        private static T Resolve<T>() => AppContainer.Instance.TryResolve(out T service) ? service : default;
    }

    /// <summary>The app's own assembly, which holds its embedded images.</summary>
    public static class ReflectionHelper
    {
        public static System.Reflection.Assembly GetExecutingAssembly() => typeof(ReflectionHelper).Assembly;
    }
}
