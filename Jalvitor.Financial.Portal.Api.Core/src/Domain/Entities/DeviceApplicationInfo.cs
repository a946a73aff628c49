namespace Jalvitor.Financial.Portal.Api.Core.Domain.Entities;

/// <summary>
/// An application installed on the signed-in device, with its version and build.
/// </summary>
public sealed class DeviceApplicationInfo
{
    public string Application { get; set; }
    public string AppVersion { get; set; }
    public string BuildVersion { get; set; }
}
