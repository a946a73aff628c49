using System.Collections.Generic;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Models.UserDevices;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api
{
    /// <summary>
    /// Device enrolment for the user's OLB devices.
    /// </summary>
    public interface IDeviceNotificationApiHandler
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<IEnumerable<UserDeviceVm>> GetOlbUserDevices(CancellationToken cancellationToken);
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<string> EnrollNewDevice(UserDeviceVm userDeviceVm, CancellationToken cancellationToken);
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<HttpResponseMessage> SwitchDevice(UserDeviceVm userDevice, CancellationToken cancellationToken);
        /// <summary>
        /// Returns which enrolment state the device is in, as a typed enum rather than a raw
        /// response.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<VerifyDeviceEnrolledType> VerifyOlbDevice(UserDeviceVm userDeviceVm, CancellationToken cancellationToken);
    }
}
