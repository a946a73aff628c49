using System;
using System.Collections.Generic;

namespace Jalvitor.Identity.Client.Models
{
    /// <summary>
    /// A user's device as the identity server knows it, with the applications signed in on it.
    /// </summary>
    public class DeviceInfo
    {
        public bool? HasBiometricDevice { get; set; }
        public bool? IsPrimaryDevice { get; set; }
        public DateTime? TokenUpdateDate { get; set; }
        public string DeviceFingerprint { get; set; }
        public List<DeviceApplication> Applications { get; set; } = new List<DeviceApplication>();
    }

    /// <summary>
    /// An application version signed in on a device.
    /// </summary>
    public class DeviceApplication
    {
        public string Application { get; set; }
        public string AppVersion { get; set; }
        public string BuildVersion { get; set; }
    }
}
