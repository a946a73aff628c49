using Jalvitor.Udb.Mobile.Core.Interfaces.General;

namespace Jalvitor.Udb.Mobile.Utilities.Helpers
{
    /// <summary>
    /// Keeps the device and version services used to build default request headers.
    /// </summary>
    public sealed class DefaultHeaderHelper : IDefaultHeaderHelper
    {
        /// <summary>
        /// Starts empty instead of null, so it can be used before a brand code is set.
        /// </summary>
        private string _brandCode = string.Empty;
        private readonly IDeviceInformationService _deviceInformationService;
        private readonly IVersionService _versionService;

        public DefaultHeaderHelper(IDeviceInformationService deviceInformationService, IVersionService versionService)
        {
            _deviceInformationService = deviceInformationService;
            _versionService = versionService;
        }
    }
}
