using System.Collections.Generic;
using System.Net;

namespace Jalvitor.Udb.Models.UserDevices
{
    /// <summary>
    /// The push enrollment check's fields of a device (MarketingCloudHelper): the challenge, the
    /// method and path codes, the caller's business application, channel and client type, the
    /// identity token and the performer.
    /// </summary>
    public sealed partial class UserDeviceVm
    {
        public string ChallengeMode { get; set; }
        public string Path { get; set; }
        public string BusinessApplication { get; set; }
        public string Channel { get; set; }
        public string ClientType { get; set; }
        public string Method { get; set; }
        public string JwtAccessToken { get; set; }
        public string PerformerId { get; set; }
    }

    /// <summary>A device registered for pushes: its id and hardware version.</summary>
    public sealed class UserDevice
    {
        public string DeviceId { get; set; }
        public string HardwareVersion { get; set; }
    }

    /// <summary>The user's registered devices, with the answer's messages (an error when none is set up).</summary>
    public sealed class RegisteredDevices
    {
        public List<UserDevice> Devices { get; set; } = new List<UserDevice>();
        public List<DeviceMessage> Messages { get; set; } = new List<DeviceMessage>();
    }

    public sealed class DeviceMessage
    {
        public BelbeRia.Udb.Models.Login.Type Type { get; set; }
        public string Message { get; set; }
    }

    /// <summary>A device call's answer: its status, its data, and the error it carried.</summary>
    public sealed class UserDeviceResult<T>
    {
        public HttpStatusCode Code { get; set; }
        public T Data { get; set; }
        public Jalvitor.Udb.Client.Models.ApiError ApiError { get; set; }
    }
}

namespace BelbeRia.Udb.Models.Login
{
    /// <summary>The kinds of an answer's message.</summary>
    public enum Type
    {
        Information,
        Warning,
        Error
    }
}
