/*
 * Adapts the user-devices client to the portal's IUdbIdentityService contract for biometric
 * devices. The interface methods for adding and deleting a device forward to two public async
 * methods. Those methods await the device service and return only whether its result succeeded, so
 * callers get no error detail. Dependencies arrive through the constructor and sit in read-only
 * fields, so no state changes after construction and calls need no ordering.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Jalvitor.Extensions;
using Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Interfaces;
using Jalvitor.Financial.Portal.Api.Core.Domain;
using Jalvitor.Financial.Portal.Api.Core.Interfaces;
using Jalvitor.Financial.Portal.Api.Infrastructure.Helpers;
using Jalvitor.Identity.Client.Contracts;
using Jalvitor.Identity.Client.Models;
using Jalvitor.Identity.Client.Services.Interfaces;
using Jalvitor.Udb.Client.Services;
using Microsoft.Extensions.Logging;
using AutoMapper;
using Jalvitor.Identity.Client.Models.Biometrics;
using IdentityClient.Models.Request;
using Jalvitor.Integration.Core.Extensions;

namespace Jalvitor.Financial.Portal.Api.Infrastructure.Areas.Udb.Services
{
    /// <summary>
    /// Thin wrappers over the device service that reduce each result to its success flag.
    /// </summary>
    public sealed class UdbIdentityService : IUdbIdentityService
    {
        private readonly IServiceProvider _serviceProvider;
        private readonly ILogger<UdbIdentityService> _logger;
        private readonly IMapper _mapper;
        private readonly IHistoricService _historicService;
        /// <summary>
        /// Device service that makes every biometric call in this class; the two async methods read
        /// only the IsSuccess of what it returns.
        /// </summary>
        private readonly IUserDevicesService _userDevicesService;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public UdbIdentityService(IServiceProvider serviceProvider, ILogger<UdbIdentityService> logger,
            IMapper mapper, IUserDevicesService userDevicesService,
            IHistoricService historicService
            )
        {
            _serviceProvider = serviceProvider;
            _logger = logger;
            _mapper = mapper;
            _userDevicesService = userDevicesService;
            _historicService = historicService;
        }

        /// <summary>
        /// Passes both arguments unchanged to the enrolled-and-active check, so the returned task
        /// carries that check's success flag.
        /// </summary>
        public Task<bool> AddUserDeviceAsync(int userId, BiometricDeviceDetailsRequest request) => IsBiometricEnrolledAndActiveAsync(userId, request);

        /// <summary>
        /// Callers that omit the type get FaceID, and the value is handed to
        /// DeleteBiometricDeviceAsync unchanged.
        /// </summary>
        public Task<bool> DeleteUserDeviceAsync(int userId, DeleteBiometricDeviceRequest request, Jalvitor.Udb.Models.Enums.BiometricType biometricType = Jalvitor.Udb.Models.Enums.BiometricType.FaceID)
            => DeleteBiometricDeviceAsync(userId, request, biometricType);

        [MethodImpl(MethodImplOptions.NoInlining)]
        public async Task<bool> IsBiometricEnrolledAndActiveAsync(int userId, Jalvitor.Identity.Client.Models.Biometrics.BiometricDeviceDetailsRequest request)
        {
            // An exception from the device service propagates through the await to the caller;
            // only a completed result is reduced to a boolean.
            var result = await _userDevicesService.IsBiometricEnrolledAndActiveAsync(userId, request);

            return result.IsSuccess;
        }

        /// <summary>
        /// The biometric type argument is not passed on; only userId and request reach the device
        /// service.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public async Task<bool> DeleteBiometricDeviceAsync(int userId, Jalvitor.Identity.Client.Models.Biometrics.DeleteBiometricDeviceRequest request, Jalvitor.Udb.Models.Enums.BiometricType biometricType)
        {
            // Awaited before IsSuccess is read, so a faulted call surfaces as an exception rather
            // than as false.
            var result = await _userDevicesService.DeleteBiometricDeviceAsync(userId, request);

            return result.IsSuccess;
        }
    }
}
