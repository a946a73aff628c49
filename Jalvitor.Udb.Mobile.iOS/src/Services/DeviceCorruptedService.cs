using System;
using Jalvitor.Udb.Mobile.Core.Interfaces.Platform;
using DeviceCheck;
using Foundation;
using LocalAuthentication;
using Security;
using UIKit;

namespace Jalvitor.Udb.Mobile.iOS.Services
{
    public sealed class DeviceCorruptedService : IDeviceCorruptedService
    {
    public DeviceCorruptedService()
{
#if DEBUG
            System.Diagnostics.Debug.WriteLine("DETECTED DEBUG MODE, SO DEVICE CORRUPTED SERVICE IS DISABLED.");
            return;
#endif
        }

      public void CloseApplication()
{
#if !ABE_DEBUG && !SIT1_DEBUG && !SIT2_DEBUG && !INT_DEBUG && !PROD
            UIApplication.SharedApplication.PerformSelector(new ObjCRuntime.Selector("suspend"), null, 0);

            System.Threading.Thread.Sleep(3000);

            Environment.Exit(0);
#endif
        }
    }
}
