using System.Threading.Tasks;

namespace Calnezo.Integration.CAMobileLibraries.DependencyServices
{
    /// <summary>
    /// Collects the device DNA (the risk engine's fingerprint of the device); each platform supplies
    /// its implementation.
    /// </summary>
    public interface ICAMobileLibraries
    {
        /// <summary>
        /// Starts a collection and returns the device DNA once the collector has delivered it.
        /// </summary>
        Task<string> ExecuteDeviceDNAAndReturnString();

        /// <summary>
        /// Sets the risk engine's device id on the collector; call after a collection has started.
        /// </summary>
        void SetRMDeviceId(string RMDeviceID);
    }
}
