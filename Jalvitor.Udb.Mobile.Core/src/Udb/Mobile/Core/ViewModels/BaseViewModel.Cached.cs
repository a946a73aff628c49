using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.ViewModels
{
    public partial class BaseViewModel
    {
        /// <summary>
        /// A screen's first load: the call is handed the model the screen holds (null when none),
        /// and what it gives is shown on the main thread, as the screen's collections are bound there.
        /// </summary>
        protected async Task CachedInitialization<T>(Func<object, Task<T>> load, Action<T> display)
        {
            var result = await load(CachedModel).ConfigureAwait(false);
            await Device.InvokeOnMainThreadAsync(() => display(result));
        }
    }
}
