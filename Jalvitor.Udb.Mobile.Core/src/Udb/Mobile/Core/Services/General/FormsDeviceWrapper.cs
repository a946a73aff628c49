using System;
using System.Runtime.CompilerServices;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.Services.General
{
    /// <summary>
    /// Wraps the static Xamarin.Forms.Device API behind an interface.
    /// </summary>
    public sealed class FormsDeviceWrapper : IXamarinFormsDevice
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void BeginInvokeOnMainThread(Action action)
        {
            // Queues the action on the UI thread and returns without waiting for it to run.
            global::Xamarin.Forms.Device.BeginInvokeOnMainThread(action);
        }

        /// <summary>
        /// This and RuntimePlatform are never assigned here, so they keep their default values.
        /// </summary>
        public TargetIdiom Idiom { [MethodImpl(MethodImplOptions.NoInlining)] get; }

        public string RuntimePlatform { [MethodImpl(MethodImplOptions.NoInlining)] get; }

        /// <summary>
        /// An image read from the bytes (a new stream each time the image asks for one).
        /// </summary>
        public ImageSource GetImageSource(byte[] bytes)
            => bytes == null ? null : ImageSource.FromStream(() => new System.IO.MemoryStream(bytes));
    }
}
