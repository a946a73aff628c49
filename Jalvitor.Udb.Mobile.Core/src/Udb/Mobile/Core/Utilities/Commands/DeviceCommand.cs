using System;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Commands
{
    /// <summary>
    /// A command whose action runs on the device's main thread.
    /// </summary>
    public sealed class DeviceCommand : Command
    {
        public DeviceCommand(Action execute)
            : base(() => Device.BeginInvokeOnMainThread(execute))
        {
        }
    }
}
