using System.Threading.Tasks;
using Jalvitor.Integration.MobilePush.MarketingCloud.Abstractions;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers
{
    /// <summary>
    /// The helper's frame: the helpers' base (the error service), the device's id, whether the device
    /// may take pushes (a push token is kept), the identity token for the device calls, the keys and
    /// states it gives the push provider, and the names it reads (the log of its steps, the token's
    /// cache key, the enrollment check's method codes, the legacy CRG id setting).
    /// </summary>
    public sealed partial class MarketingCloudHelper : Jalvitor.Udb.Mobile.Core.Helpers.BaseHelper
    {
        private static string CrgIdLegacy => GlobalSetting.CrgIdLegacy;

        /// <summary>The device's id (made once and kept).</summary>
        private string JalvitorFi() => _deviceInformationService.GetDeviceId();

        /// <summary>The device takes pushes once the system gave it a push token (kept under the FCM key).</summary>
        private bool IsDevicePermitted() => !string.IsNullOrEmpty(_cacheService.Get<string>(FcmServicesKey.FcmKey));

        /// <summary>The access token of the identity token kept, renewed at the identity host when it is due.</summary>
        private async Task<string> GetAccessToken(string identityHost)
        {
            var jwtToken = _cacheService.Get<JwtToken6363>(Constants.JwtPersistenceKey);
            if (jwtToken == null)
                return null;
            if (jwtToken.ShouldRefresh())
                jwtToken = (await new Jalvitor.Identity.Client.Authorization.AuthorizationService(identityHost).TokenRefreshInterceptor(jwtToken, 1)).Item1;
            return jwtToken.access_token;
        }

        /// <summary>The subscription state of a key, given to the push provider as the contact's attribute.</summary>
        public void SetWsKeyAndState(string key, string state) => MarketingCloudProvider.SetAttribute(key, state);

        /// <summary>A data hub segment's state, given to the push provider as the contact's attribute.</summary>
        public void SetCdpSegmentKeyAndState(string segmentKey, string state) => MarketingCloudProvider.SetAttribute(segmentKey, state);

        /// <summary>Whether the device is in the data hub segment: the contact carries the segment's key.</summary>
        public bool GetIsDeviceCdpSegment(string segmentKey) => MarketingCloudProvider.HasAttribute(segmentKey);

        /// <summary>Writes a step of the registration to the debug log (debug builds only: the lines may hold ids and tokens).</summary>
        private static class Debug
        {
            public static void WriteCustomLogSecrets(string source, string method, string message)
                => System.Diagnostics.Debug.WriteLine($"{source}.{method}: {message}");
        }

        private static class Constants
        {
            /// <summary>The cache key of the identity token of the device calls.</summary>
            public const string JwtPersistenceKey = nameof(JwtPersistenceKey);
        }

        /// <summary>The device enrollment check's codes of its method and path, as the bank's settings name them.</summary>
        private static class States
        {
            public static class xx
            {
                public static class Method
                {
                    public static string E => GlobalSetting.EnrollmentCheckMethod;
                    public static string Path => GlobalSetting.EnrollmentCheckPath;
                }
            }
        }
    }
}
