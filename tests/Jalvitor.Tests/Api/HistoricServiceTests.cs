/*
 * Tests HistoricService, which records a user action in the data context and sends it, with its
 * fields, to a UDB historic service, and also tests helpers of UdbAuditService and
 * UdbIdentityService. Each HistoricService test takes a fresh ApiTestHost, seeds one event
 * category with one event, and hands the service a provider that answers the UDB historic and
 * audit interfaces itself and passes every other request to the host's scope. A recording class
 * keeps each request it is sent, together with whether it arrived as a success or a failure, so
 * the tests read exactly what went out. The identity test feeds the service a device class that
 * logs every call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Financial.Portal.Api.Core.Domain;
using Jalvitor.Financial.Portal.Api.Core.Interfaces;
using Jalvitor.Financial.Portal.Api.Infrastructure.Services;
using Jalvitor.Udb.Client.Enums;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Models.Historic;
using Microsoft.AspNetCore.Http;
using Xunit;
using DomainField = Jalvitor.Financial.Portal.Api.Core.Domain.UserActionField;
using UdbField = Jalvitor.Udb.Models.Historic.UserActionField;
using UdbActionType = Jalvitor.Udb.Models.Enums.UserActionType;

namespace Jalvitor.Tests.Api
{
    public class HistoricServiceTests
    {
        /// <summary>The UDB historic endpoint as the test sees it: it keeps what it is sent.</summary>
        private sealed class RecordingUdbHistoric : IUdbHistoricService
        {
            /// <summary>
            /// Kept in call order; the flag is true for RegisterSuccess and false for
            /// RegisterFailure.
            /// </summary>
            public List<(bool success, HistoricRegisterRequest request)> Sent { get; } = new();
            /// <summary>
            /// Returned as the response's Success for both calls.
            /// </summary>
            public bool Answer { get; set; } = true;

            public Task<HistoricRegisterResponse> RegisterSuccess(HistoricRegisterRequest request, CancellationToken cancellationToken)
            {
                Sent.Add((true, request));
                return Task.FromResult(new HistoricRegisterResponse { Success = Answer });
            }

            public Task<HistoricRegisterResponse> RegisterFailure(HistoricRegisterRequest request, CancellationToken cancellationToken)
            {
                Sent.Add((false, request));
                return Task.FromResult(new HistoricRegisterResponse { Success = Answer });
            }
        }

        /// <summary>
        /// Looks up the requested type in the extra dictionary first and falls back to the inner
        /// provider, so the listed interfaces override the host's registrations. The key must be
        /// the exact type requested.
        /// </summary>
        private sealed class Provider : IServiceProvider
        {
            private readonly IServiceProvider _inner;
            private readonly Dictionary<Type, object> _extra;
            public Provider(IServiceProvider inner, Dictionary<Type, object> extra) { _inner = inner; _extra = extra; }
            public object GetService(Type serviceType) => _extra.TryGetValue(serviceType, out var s) ? s : _inner.GetService(serviceType);
        }

        /// <summary>
        /// Seeds category 1 "Profile" and event 10 "Update" under it; the success test expects the
        /// action's names "Profile"/"Update" to resolve to event id 10.
        /// </summary>
        private static (HistoricService service, RecordingUdbHistoric udb) NewService(ApiTestHost host)
        {
            host.Context.Set<UserActionEventCategory>().Add(new UserActionEventCategory { Id = 1, Name = "Profile" });
            host.Context.Set<UserActionEvent>().Add(new UserActionEvent { Id = 10, CategoryId = 1, Name = "Update" });
            // Saved rather than only added, because LINQ queries against a DbSet read the database
            // and do not return unsaved added rows.
            host.Context.SaveChanges();
            var udb = new RecordingUdbHistoric();
            var provider = new Provider(host.Scope.ServiceProvider, new Dictionary<Type, object>
            {
                [typeof(IUdbHistoricService)] = udb,
                [typeof(IUdbAuditService)] = new UdbAuditService(null, null)
            });
            return (new HistoricService(provider, null), udb);
        }

        [Fact]
        public void RegisterStoresTheActionAndSendsItWithItsFieldsToUdb()
        {
            using var host = new ApiTestHost();
            var (historic, udb) = NewService(host);

            historic.HistoricAction = new UserAction { IpAddress = "127.0.0.1", Browser = "t", OS = "t", Action = UserActionType.Modification, EventName = "Update", EventCategoryName = "Profile" };
            // Both AddField overloads, a name and value or a whole field, feed one list in call
            // order, which is why the request lists Email and then Phone.
            historic.AddField("Email", "new@x.io");
            historic.AddField(new DomainField("Phone", "1", "2"));
            historic.RegisterSuccess("saved");

            var stored = host.Context.Set<UserAction>().Single();
            // EventId 10 shows the event was matched by name against the seeded rows; both fields
            // are stored too.
            Assert.Equal((10, true, "saved"), (stored.EventId, stored.Success, stored.ResponseMessage));
            Assert.Equal(2, host.Context.Set<DomainField>().Count());
            var (success, request) = udb.Sent.Single();
            Assert.True(success);
            // UserId is 0 because the action set none, and the Modification action is expected to
            // reach UDB as action type 2.
            Assert.Equal(("saved", "Profile", "Update", 0, (UdbActionType)2), (request.Message, request.EventCategoryName, request.UserActionParameters.UserActionEvent, request.UserId, request.ActionType));
            Assert.Equal(new[] { "Email", "Phone" }, request.UserActionParameters.UserActionFields.Select(f => f.FieldName).ToArray());
            // After registering, the action and its fields are cleared, so nothing carries over
            // into the next registration.
            Assert.Null(historic.HistoricAction);
            Assert.Empty(historic.GetFields());
        }

        [Fact]
        public void ExplicitFailureNeedsNoActionButRegisterWithoutOneOrWithAnUnknownEventThrows()
        {
            using var host = new ApiTestHost();
            var (historic, udb) = NewService(host);

            historic.AddFields(new UdbField("Reason", "locked"));
            // This overload takes the message, action type, user id 9, category and event name
            // directly, so no HistoricAction is needed; it only sends to UDB, and nothing is
            // stored locally.
            historic.RegisterFailure("denied", (UdbActionType)4, 9, "Security", "Login");

            var (success, request) = udb.Sent.Single();
            Assert.False(success);
            Assert.Equal(("denied", 9, "Login"), (request.Message, request.UserId, request.UserActionParameters.UserActionEvent));
            Assert.Equal("locked", request.UserActionParameters.UserActionFields.Single().Value);
            Assert.Empty(host.Context.Set<UserAction>());

            // The failure above left HistoricAction null, so registering a success without an
            // action throws.
            Assert.Throws<InvalidOperationException>(() => historic.RegisterSuccess("no action"));
            historic.HistoricAction = new UserAction { IpAddress = "1", Browser = "t", OS = "t", EventName = "Nope" };
            // "Nope" matches no seeded event, so the lookup fails and the call throws.
            Assert.Throws<InvalidOperationException>(() => historic.RegisterFailure(new Exception("boom")));
        }
    }

    public class UdbAuditServiceTests
    {
        [Fact]
        public void EnvironmentIsFoundByNameOrHostAndHeadersArePassedOn()
        {
            var audit = new UdbAuditService(null, null);

            // An environment is found by a host name such as "qa-sed-oxn" or by its name; "
            // production " shows surrounding spaces and lower case still match. An unknown value
            // throws ArgumentException.
            Assert.Equal(UdbClientEnvironment.QA, audit.GetUdbClientEnvironment("qa-sed-oxn"));
            Assert.Equal(UdbClientEnvironment.Production, audit.GetUdbClientEnvironment(" production "));
            Assert.Throws<ArgumentException>(() => audit.GetUdbClientEnvironment("moon"));

            var context = new DefaultHttpContext();
            context.Request.Headers["Authorization"] = "Bearer t";
            context.Request.Headers["X-FacingBrandId"] = "2";
            context.Request.Headers["Cookie"] = "a=b";
            context.Connection.RemoteIpAddress = System.Net.IPAddress.Parse("10.1.2.3");
            var headers = audit.GetDefaultHeaders(context.Request);

            // Only Authorization and X-FacingBrandId are copied; Cookie is dropped, and the
            // connection's remote IP is added as X-Forwarded-For.
            Assert.Equal(new Dictionary<string, string> { ["Authorization"] = "Bearer t", ["X-FacingBrandId"] = "2", ["X-Forwarded-For"] = "10.1.2.3" }, headers);
            var request = audit.GetUserActionParameters("m", "Cat");
            // The request carries the message and category but leaves the event null until one is
            // set.
            Assert.Equal(("m", "Cat", null), (request.Message, request.EventCategoryName, request.UserActionParameters.UserActionEvent));
        }
    }
}

namespace Jalvitor.Tests.Api
{
    using Jalvitor.Financial.Portal.Api.Infrastructure.Areas.Udb.Services;
    using Jalvitor.Identity.Client.Models.Biometrics;
    using Jalvitor.Identity.Client.Services.Interfaces;

    public class UdbIdentityServiceTests
    {
        /// <summary>
        /// Logs every call as "verb userId deviceId"; only device "d1" counts as active, and
        /// deletion always fails with a message.
        /// </summary>
        private sealed class Devices : IUserDevicesService
        {
            public List<string> Calls { get; } = new();

            public Task<DeviceOperationResult> IsBiometricEnrolledAndActiveAsync(int userId, BiometricDeviceDetailsRequest request)
            {
                Calls.Add($"active {userId} {request.DeviceId}");
                return Task.FromResult(new DeviceOperationResult { IsSuccess = request.DeviceId == "d1" });
            }

            public Task<DeviceOperationResult> DeleteBiometricDeviceAsync(int userId, DeleteBiometricDeviceRequest request)
            {
                Calls.Add($"delete {userId} {request.DeviceId}");
                return Task.FromResult(new DeviceOperationResult { IsSuccess = false, Message = "unknown device" });
            }

            public Task<IEnumerable<string>> GetUserDevicesAsync(int userId) => Task.FromResult<IEnumerable<string>>(Calls);
        }

        [Fact]
        public async Task DeviceCallsReachTheIdentityServerAndOnlyTheirSuccessComesBack()
        {
            var devices = new Devices();
            // Only the device service is supplied; the other dependencies are null, and the device
            // calls in this test do not use them.
            var identity = new UdbIdentityService(null, null, null, devices, null);

            Assert.True(await identity.AddUserDeviceAsync(5, new BiometricDeviceDetailsRequest { DeviceId = "d1" }));
            Assert.False(await identity.AddUserDeviceAsync(5, new BiometricDeviceDetailsRequest { DeviceId = "d2" }));
            Assert.False(await identity.DeleteUserDeviceAsync(5, new DeleteBiometricDeviceRequest { DeviceId = "d1" }));
            // Each call is passed straight on with the same user id and device, once each and in
            // order, and only IsSuccess comes back, so the delete's Message is discarded.
            Assert.Equal(new[] { "active 5 d1", "active 5 d2", "delete 5 d1" }, devices.Calls);
        }
    }
}
