/*
 * Tests three kinds of shared API components. LoggingServiceTests build a UserAction on
 * ILoggingService, attach fields, optionally switch its event, then call Register or
 * RegisterError. These look up the event by name and category among the seeded rows, store the
 * action and reset the service. ErrorWrapperMiddlewareTests run the middleware around a delegate
 * that either completes or faults, then read the status and JSON body written.
 * AuthorizationHandlerTests check the antiforgery restriction policy against stored
 * UserRestriction rows, and ReadOnlyTokenRequirement against the scope claim.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Claims;
using System.Threading.Tasks;
using Jalvitor.Financial.Portal.Api.Core.Domain;
using Jalvitor.Financial.Portal.Api.Core.Interfaces;
using Jalvitor.Financial.Portal.Api.Infrastructure.Exceptions;
using Jalvitor.Financial.Portal.Api.Infrastructure.Extensions;
using Jalvitor.Financial.Portal.Api.Infrastructure.Helpers;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Logging.Abstractions;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Jalvitor.Tests.Api
{
    public class LoggingServiceTests
    {
        private static void SeedEvents(ApiTestHost host)
        {
            // Both categories have an event named Update, so the name alone does not pick one; the
            // category decides between id 10 and id 20.
            host.Context.Set<UserActionEventCategory>().AddRange(
                new UserActionEventCategory { Id = 1, Name = "Profile" },
                new UserActionEventCategory { Id = 2, Name = "Security" });
            host.Context.Set<UserActionEvent>().AddRange(
                new UserActionEvent { Id = 10, CategoryId = 1, Name = "Update" },
                new UserActionEvent { Id = 20, CategoryId = 2, Name = "Update" });
            host.Context.SaveChanges();
        }

        /// <summary>
        /// Defaults to the Update event in the Security category, which is id 20.
        /// </summary>
        private static UserAction NewAction() =>
            new UserAction { IpAddress = "127.0.0.1", Browser = "test", OS = "test", EventName = "Update", EventCategoryName = "Security" };

        [Fact]
        public void RegisterStoresTheActionWithItsEventAndFields()
        {
            using var host = new ApiTestHost();
            SeedEvents(host);
            var logging = host.Get<ILoggingService>();

            logging.UserAction = NewAction();
            logging.AddField("Email", "new@x.io");
            logging.AddFields(new[] { new UserActionFieldDto { FieldName = "Phone", OldValue = "1", Value = "2" } });
            logging.Register();

            var stored = host.Context.Set<UserAction>().Single();
            // Register records the action as successful.
            Assert.True(stored.Success);
            Assert.Equal(20, stored.EventId);
            // Fields are stored in the order they were added: AddField first, then AddFields.
            Assert.Equal(new[] { "Email", "Phone" }, host.Context.Set<UserActionField>().OrderBy(f => f.Id).Select(f => f.FieldName).ToArray());
            // After registering, both the action and the field list are cleared, ready for the
            // next action.
            Assert.Null(logging.UserAction);
            Assert.Empty(logging.GetFields());
        }

        [Fact]
        public void OverrideEventAndRegisterErrorRecordAFailureUnderTheOtherEvent()
        {
            using var host = new ApiTestHost();
            SeedEvents(host);
            var logging = host.Get<ILoggingService>();

            logging.UserAction = NewAction();
            // Switches to the Update event of the Profile category, id 10.
            logging.OverrideEvent("Update", "Profile");
            // RegisterError stores the action with Success false and the exception message as
            // ResponseMessage.
            logging.RegisterError(new InvalidOperationException("boom"));

            var stored = host.Context.Set<UserAction>().Single();
            Assert.False(stored.Success);
            Assert.Equal("boom", stored.ResponseMessage);
            Assert.Equal(10, stored.EventId);
        }

        [Fact]
        public void NoActionOrAnUnknownEventIsRefusedAndNothingIsStored()
        {
            using var host = new ApiTestHost();
            SeedEvents(host);
            var logging = host.Get<ILoggingService>();

            // Without a UserAction, both Register and OverrideEvent throw.
            Assert.Throws<InvalidOperationException>(() => logging.Register());
            Assert.Throws<InvalidOperationException>(() => logging.OverrideEvent("Update"));

            logging.UserAction = NewAction();
            // An unknown event name is accepted here; the failure only comes when Register looks
            // the event up.
            logging.OverrideEvent("Deleted");
            Assert.Throws<InvalidOperationException>(() => logging.Register());

            // A known event name under an unknown category fails the same way at Register.
            logging.OverrideEvent("Update", "Nowhere");
            Assert.Throws<InvalidOperationException>(() => logging.Register());
            // None of the refused calls left a row behind.
            Assert.Empty(host.Context.Set<UserAction>());
        }
    }

    public class ErrorWrapperMiddlewareTests
    {
        /// <summary>
        /// Returns the response status and the parsed JSON body, or a null body when nothing was
        /// written.
        /// </summary>
        private static async Task<(int status, JObject body)> Run(Exception thrown)
        {
            var context = new DefaultHttpContext();
            // A MemoryStream replaces the response body so the written JSON can be read back after
            // rewinding it.
            context.Response.Body = new MemoryStream();
            // The next delegate either completes or returns a faulted task carrying the given
            // exception.
            var middleware = new ErrorWrapperMiddleware(_ => thrown == null ? Task.CompletedTask : Task.FromException(thrown));

            await middleware.Invoke(context, NullLogger<ErrorWrapperMiddleware>.Instance);

            context.Response.Body.Position = 0;
            var text = new StreamReader(context.Response.Body).ReadToEnd();
            return (context.Response.StatusCode, text.Length == 0 ? null : JObject.Parse(text));
        }

        [Fact]
        public async Task ARequestThatSucceedsPassesThroughUntouched()
        {
            // On success the status stays at its default of 200 and nothing is written.
            var (status, body) = await Run(null);
            Assert.Equal(200, status);
            Assert.Null(body);
        }

        [Fact]
        public async Task BadRequestGivesA400WithTheMessageAsTheValidationError()
        {
            var (status, body) = await Run(new BadRequestException(new[] { "a", "b" }));

            Assert.Equal(400, status);
            Assert.False(body.Value<bool>("succeeded"));
            // The messages are joined with ", " and placed as one entry under
            // errors.InvalidDataException.
            Assert.Equal("a, b", body["errors"]["InvalidDataException"][0].Value<string>());

            (status, body) = await Run(new BadRequestException(""));
            // An empty message still gives 400, but with an empty errors object.
            Assert.Equal(400, status);
            Assert.Empty(body["errors"]);
        }

        [Fact]
        public async Task ExternalErrorsForbiddenAndOthersGetTheirOwnStatusAndGenericText()
        {
            // The code and message of a BrivodorException are combined as "12: x" under
            // externalError, with critical set to true and status 500.
            var (status, body) = await Run(new BrivodorException(12, "x"));
            Assert.Equal(500, status);
            Assert.True(body.Value<bool>("critical"));
            Assert.Equal("12: x", body["errors"]["externalError"][0].Value<string>());

            (status, body) = await Run(new ForbiddenException("secret detail"));
            Assert.Equal(403, status);
            // Forbidden gives 403 and fixed text; the exception's own message is not echoed.
            Assert.Equal("Unauthorized Action", body.Value<string>("message"));

            (status, body) = await Run(new NullReferenceException("secret detail"));
            Assert.Equal(500, status);
            // Any other exception gives 500 and generic text, again without the exception's
            // message.
            Assert.Equal("Generic Internal error", body.Value<string>("message"));
        }
    }

    public class AuthorizationHandlerTests
    {
        /// <summary>
        /// A non-null authentication type makes the identity authenticated even with no claims, so
        /// User() gives an authenticated principal that has no user id.
        /// </summary>
        private static ClaimsPrincipal User(params Claim[] claims) => new ClaimsPrincipal(new ClaimsIdentity(claims, "test"));

        [Fact]
        public async Task AntiforgeryPolicyAllowsUsersNotHeldByItsRestriction()
        {
            using var host = new ApiTestHost();
            var free = new BrivodorUser { UserName = "free", EmailAddress = "" };
            var held = new BrivodorUser { UserName = "held", EmailAddress = "" };
            host.Context.AddRange(free, held);
            var restriction = new Restriction { Name = Constants.Restrictions.ANTIFORGERY_DEFAULT };
            host.Context.Add(restriction);
            // This save assigns held.Id and restriction.Id before the link row below uses them.
            host.Context.SaveChanges();
            host.Context.Add(new UserRestriction { UserId = held.Id, RestrictionId = restriction.Id });
            host.Context.SaveChanges();
            var authorization = host.Get<IAuthorizationService>();

            async Task<bool> Allowed(ClaimsPrincipal user) =>
                (await authorization.AuthorizeAsync(user, Constants.RestrictionPolicies.ANTIFORGERY_DEFAULT)).Succeeded;

            // free has no UserRestriction row, so the policy allows it.
            Assert.True(await Allowed(User(new Claim(IdentityExtensions.UserIdClaim, free.Id.ToString()))));
            Assert.False(await Allowed(User(new Claim(IdentityExtensions.UserIdClaim, held.Id.ToString()))));
            // A principal without the user-id claim is refused.
            Assert.False(await Allowed(User()));
            // A non-numeric user id is refused, not thrown on.
            Assert.False(await Allowed(User(new Claim(IdentityExtensions.UserIdClaim, "not-a-number"))));
        }

        [Fact]
        public async Task ReadOnlyTokenRequirementNeedsTheScopeInTheToken()
        {
            using var host = new ApiTestHost();
            var authorization = host.Get<IAuthorizationService>();
            var requirement = new ReadOnlyTokenRequirement("transactions.read");

            // The scope claim holds space-separated scopes, and the required scope has to be one
            // of them; no resource is passed.
            Assert.True((await authorization.AuthorizeAsync(User(new Claim("scope", "openid transactions.read")), null, new[] { requirement })).Succeeded);
            // "openid" alone lacks the required scope, so authorization fails.
            Assert.False((await authorization.AuthorizeAsync(User(new Claim("scope", "openid")), null, new[] { requirement })).Succeeded);
        }
    }
}
