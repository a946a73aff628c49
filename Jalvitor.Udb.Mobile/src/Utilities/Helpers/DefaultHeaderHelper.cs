/*
 * Builds header name/value pairs that describe the device and the app build. The
 * constructor-injected device-information and version services supply the values each time
 * SetDefaultHeaders is called, and the keys are constants from Prime.Keys.
 */
using System.Collections.Generic;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Models;

namespace Jalvitor.Udb.Mobile.Utilities.Helpers
{
    public sealed class DefaultHeaderHelper : IDefaultHeaderHelper
    {
        private string _brandCode = string.Empty;
        private readonly IDeviceInformationService _deviceInformationService;
        private readonly IVersionService _versionService;

        public DefaultHeaderHelper(IDeviceInformationService deviceInformationService, IVersionService versionService)
        {
            _deviceInformationService = deviceInformationService;
            _versionService = versionService;
        }

        /// <summary>
        /// A new set of the headers that name the device and the app's version, as the login
        /// page's view model sends them.
        /// </summary>
        public IDictionary<string, string> SetDefaultHeaders()
        {
            // A fresh dictionary is built on every call, so the values reflect the services at
            // that moment and a caller can change the result without affecting later calls. The
            // collection initializer calls Add, so two key constants with equal values would throw
            // ArgumentException here.
            return new Dictionary<string, string>
            {
                { Prime.Keys.HeaderDeviceManufacturer, _deviceInformationService.Manufacturer },
                { Prime.Keys.HeaderDeviceModel, _deviceInformationService.Model },
                { Prime.Keys.HeaderDeviceOSVersion, _deviceInformationService.VersionString },
                { Prime.Keys.HeaderPackageVersion, _versionService.NativeVersion },
                { Prime.Keys.HeaderSystemName, _deviceInformationService.SystemName },
                { Prime.Keys.HeaderSystemVersion, _deviceInformationService.VersionNumber },
            };
        }
    }
}
