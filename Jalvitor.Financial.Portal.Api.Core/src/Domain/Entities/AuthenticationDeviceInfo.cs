using System;
using System.Collections.Generic;

namespace Jalvitor.Financial.Portal.Api.Core.Domain.Entities;

/// <summary>
/// What the identity server knows of the device a user signed in on.
/// </summary>
public sealed class AuthenticationDeviceInfo
{
    public bool? HasBiometricDevice { get; set; }
    public bool? IsPrimaryDevice { get; set; }
    public DateTime? TokenUpdateDate { get; set; }
    public string DeviceFingerprint { get; set; }
    public List<DeviceApplicationInfo> Applications { get; set; }
}
