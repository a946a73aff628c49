namespace Jalvitor.Udb.Mobile.Core.Services
{
    /// <summary>
    /// Whether the device can reach the network, as the controls that load pictures ask it.
    /// </summary>
    public static class NetworkService
    {
        /// <summary>
        /// True when the device is online; a platform that cannot tell counts as online, so the
        /// load itself then reports a failure.
        /// </summary>
        public static System.Threading.Tasks.Task<bool> DetectNetworkConnectivity()
        {
            try
            {
                return System.Threading.Tasks.Task.FromResult(Xamarin.Essentials.Connectivity.NetworkAccess == Xamarin.Essentials.NetworkAccess.Internet);
            }
            catch (System.Exception)
            {
                return System.Threading.Tasks.Task.FromResult(true);
            }
        }
    }
}
