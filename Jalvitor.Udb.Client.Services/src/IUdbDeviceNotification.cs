namespace Jalvitor.Udb.Client.Services
{
    using System.Collections.Generic;
    using System.Net.Http;
    using System.Runtime.CompilerServices;
    using System.Threading;
    using System.Threading.Tasks;
    using Jalvitor.Udb.Models.UserDevices;

    /// <summary>
    /// Define the contract for local devices notifications bussiness layer
    /// </summary>
    public interface IUdbDeviceNotification
    {
        /// <summary>
        /// Get the olb user devices registered
        /// </summary>
        /// <param name="cancellationToken">token</param>
        /// <returns>list of user devices</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<IEnumerable<UserDeviceVm>> GetOlbUserDevices(CancellationToken cancellationToken);

        /// <summary>
        /// Register a new users device
        /// </summary>
        /// <param name="userDeviceVm">device to register</param>
        /// <param name="cancellationToken">token</param>
        /// <returns>the enrollment result</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<string> EnrollNewDevice(UserDeviceVm userDeviceVm, CancellationToken cancellationToken);

        /// <summary>
        /// switch users device
        /// </summary>
        /// <param name="userDevice">device to be switch</param>
        /// <param name="cancellationToken">token</param>
        /// <returns>the HTTP response of the switch</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<HttpResponseMessage> SwitchDevice(UserDeviceVm userDevice, CancellationToken cancellationToken);

        /// <summary>
        /// Verify device status
        /// </summary>
        /// <param name="userDeviceVm">device to verify</param>
        /// <param name="cancellationToken">token</param>
        /// <returns>the device verification result</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<UserDeviceVerifyResponse> VerifyOlbDevice(UserDeviceVm userDeviceVm, CancellationToken cancellationToken);

        /// <summary>
        /// The user's devices registered for pushes, as the device list gives them; with no device, the
        /// answer's message says no device token is set up.
        /// </summary>
        async Task<UserDeviceResult<RegisteredDevices>> GetRegisteredDevice6363()
        {
            var data = new RegisteredDevices();
            foreach (var device in await GetOlbUserDevices(CancellationToken.None) ?? new List<UserDeviceVm>())
                data.Devices.Add(new UserDevice { DeviceId = device.DeviceId });
            if (data.Devices.Count == 0)
                data.Messages.Add(new DeviceMessage { Type = BelbeRia.Udb.Models.Login.Type.Error, Message = "No device token set up" });
            return new UserDeviceResult<RegisteredDevices> { Code = System.Net.HttpStatusCode.OK, Data = data };
        }
    }
}
