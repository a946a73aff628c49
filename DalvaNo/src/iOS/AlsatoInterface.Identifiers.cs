/*
 * Reads the visitor, account and device ids from the iOS SDK on each call and returns the SDK's
 * answer unchanged.
 */
using Alsato.iOSBindings.SDK;

namespace DalvaNo.iOS
{
    public sealed partial class AlsatoInterface
    {
        public string GetVisitorId()
        {
            return AlsatoSDK.GetVisitorId();
        }

        public string GetAccountId()
        {
            return AlsatoSDK.GetAccountId();
        }

        public string GetDeviceId()
        {
            return AlsatoSDK.GetDeviceId();
        }
    }
}
