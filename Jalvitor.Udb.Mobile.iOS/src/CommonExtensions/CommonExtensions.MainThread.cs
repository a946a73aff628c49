using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.CommonExtensions
{
    public static partial class CommonExtensions
    {
        /// <summary>
        /// Runs the work on the main thread; the task ends when the work has.
        /// </summary>
        public static Task DoInMainThread(Func<Task> action) => Device.InvokeOnMainThreadAsync(action);
    }
}
