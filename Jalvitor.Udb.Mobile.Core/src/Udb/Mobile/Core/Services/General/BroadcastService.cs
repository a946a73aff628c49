using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.Services.General
{
    /// <summary>
    /// Publishes through Xamarin.Forms' MessagingCenter, with the service as the sender.
    /// </summary>
    public sealed class BroadcastService : IBroadcastService
    {
        public void Publish<T>(string message, T value) => MessagingCenter.Send<IBroadcastService, T>(this, message, value);
    }
}
