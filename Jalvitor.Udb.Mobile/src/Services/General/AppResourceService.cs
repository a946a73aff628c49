using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using System.Runtime.CompilerServices;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Services.General
{
    public sealed class AppResourceService : IAppResourceService, IAppResourcesService
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
		public AppResourceService()
        {
        }

        /// <summary>
        /// The application resource of the key when it is a T, else T's default (and for no key: a text the store lacks).
        /// </summary>
        public T GetResource<T>(string key)
        {
            if (key != null && Application.Current != null && Application.Current.Resources.TryGetValue(key, out var value) && value is T resource)
                return resource;
            return default(T);
        }

        /// <summary>The same look-up under the other resources interface's name.</summary>
        public T GetAppResource<T>(string key) => GetResource<T>(key);
    }
}
