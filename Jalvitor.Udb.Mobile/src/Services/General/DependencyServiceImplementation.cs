/*
 * Wraps the static Xamarin.Forms DependencyService behind IDependencyService, so services take it
 * through their constructors and ask it for platform implementations instead of calling the static
 * class.
 */
using System.Runtime.CompilerServices;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Utilities;
using Jalvitor.Udb.Mobile.Core.Services;
using Jalvitor.Udb.Mobile.Core.Services.General;

namespace Jalvitor.Udb.Mobile.Services.General {
    /// <summary>
    /// Holds no state; every Get call goes straight to DependencyService.
    /// </summary>
    public sealed class DependencyServiceImplementation : IDependencyService
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DependencyServiceImplementation()
        {
        }

        /// <summary>
        /// The platform implementation of T registered with Xamarin.Forms' DependencyService.
        /// </summary>
        public T Get<T>() where T : class => DependencyService.Get<T>();
    }
}
