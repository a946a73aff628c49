// Stands in for the bank's back end: the Elrilia mobile sign-in's calls (ElriliaManagerService, 001), under
// udb/elrilia: the identity provider of a customer and its challenge token, a one-time code for the
// customer by e-mail or text (the contact must be the customer's own), the device's registration, the SSN and
// date-of-birth match of the contact, the phone's kind (a number no customer holds as a mobile is taken as a
// land line) and its verification code, the sign-in's record and the code's check (trusting the device on ask).
using System;
using System.Linq;
using Jalvitor.Elrilia.Models;
using Jalvitor.Financial.Portal.Api.Core.Areas.Elrilia.Domain.ViewModels;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Newtonsoft.Json.Linq;
using static UdbBackend.Program;

namespace UdbBackend
{
    internal static class ElriliaRoutes
    {
        static string Digits(string value) => new string((value ?? string.Empty).Where(char.IsDigit).ToArray());

        /// <summary>The customer of a customer id: the user of that user name or user id.</summary>
        static UserRecord Customer(BackendState state, string customerId) =>
            state.Users.FirstOrDefault(u => string.Equals(u.UserName, customerId, StringComparison.OrdinalIgnoreCase) || u.UserId.ToString() == customerId);

        /// <summary>Whether the e-mail (or, when none, the telephone) given is the customer's own.</summary>
        static bool OwnContact(UserRecord user, string email, string telephone) =>
            !string.IsNullOrEmpty(email)
                ? string.Equals(user.Email, email, StringComparison.OrdinalIgnoreCase)
                : Digits(telephone).Length >= 10 && Digits(user.Phone).EndsWith(Digits(telephone).Substring(Digits(telephone).Length - 10), StringComparison.Ordinal);

        public static void Map(WebApplication app, BackendState state)
        {
            app.MapPost("/udb/elrilia/identity/search", async (HttpContext context) =>
            {
                var request = await Body<JObject>(context.Request) ?? new JObject();
                if (Customer(state, (string)request["customerId"]) == null) throw new BackendException(404, "The customer was not found.");
                return Json(new ElriliaIdentitySearchResponse { IdentityProvider = new ElriliaIdentityProvider { Id = "udb", ClientId = "udb-mobile", Realm = "customers" } });
            });

            app.MapPost("/udb/elrilia/challenge", async (HttpContext context) =>
            {
                var request = await Body<JObject>(context.Request) ?? new JObject();
                if ((string)request["identityProviderId"] != "udb") throw new BackendException(404, "The identity provider was not found.");
                return Json(new ElriliaChallengeTokenResponse { AccessToken = Guid.NewGuid().ToString("N"), RequestTimeLocal = DateTime.Now, SecurityMask = Convert.ToHexString(Guid.NewGuid().ToByteArray()) });
            });

            app.MapPost("/udb/elrilia/otp", async (HttpContext context) =>
            {
                var request = await Body<JObject>(context.Request) ?? new JObject();
                var user = Customer(state, (string)request["customerId"]);
                string email = (string)request["email"], telephone = (string)request["telephone"];
                if (user == null) return Json(new ElriliaOtpChallengeResponse { Status = "NOTIDENTIFIED", ReasonCode = "NOCUSTOMER" });
                if (!OwnContact(user, email, telephone)) return Json(new ElriliaOtpChallengeResponse { Status = "NOTIDENTIFIED", ReasonCode = "CONTACTMISMATCH" });
                var token = Guid.NewGuid();
                state.IssueOtpFor(user, token);
                lock (state.Sync)
                    return Json(new ElriliaOtpChallengeResponse
                    {
                        Status = "SUCCESS", UserId = user.UserId, Token = token, Email = user.Email, PhoneNumber = user.Phone,
                        RegId = state.NextId(), IsDeviceRegistered = user.PairedDevices.Count > 0
                    });
            });

            app.MapPost("/udb/elrilia/device", async (HttpContext context) =>
            {
                var request = await Body<JObject>(context.Request) ?? new JObject();
                var user = state.Users.FirstOrDefault(u => u.UserId == (int?)request["userId"]);
                if (user == null) return Json(false);
                lock (state.Sync) user.PairedDevices.Add((string)request["device"] ?? string.Empty);
                return Json(true);
            });

            app.MapPost("/udb/elrilia/ssndob/match", async (HttpContext context) =>
            {
                var request = await Body<JObject>(context.Request) ?? new JObject();
                var user = Customer(state, (string)request["customerId"]);
                var match = user != null && OwnContact(user, (string)request["email"], (string)request["telephone"]);
                return Json(new ElriliaSsnDobMatchResponse { Match = match ? ElriliaSsnDobMatchCodenEnum.MATCH : ElriliaSsnDobMatchCodenEnum.NOMATCH });
            });

            app.MapPost("/udb/elrilia/phone/check", async (HttpContext context) =>
            {
                var request = await Body<JObject>(context.Request) ?? new JObject();
                var digits = Digits((string)request["telephone"]);
                var mobile = digits.Length >= 10 && state.Users.Any(u => Digits(u.Phone).EndsWith(digits.Substring(digits.Length - 10), StringComparison.Ordinal));
                return Json(new ElriliaPhoneNumberInformation { IsLinePhoneNumber = !mobile });
            });

            app.MapPost("/udb/elrilia/phone/verification", async (HttpContext context) =>
            {
                var request = await Body<JObject>(context.Request) ?? new JObject();
                var user = Customer(state, (string)request["customerId"]);
                if (user == null || !OwnContact(user, null, (string)request["telephone"])) return Json(false);
                state.IssueOtpFor(user, Guid.NewGuid());
                return Json(true);
            });

            app.MapPost("/udb/elrilia/login/track", async (HttpContext context) =>
            {
                var request = await Body<JObject>(context.Request) ?? new JObject();
                return Json(state.Users.Any(u => u.UserId.ToString() == (string)request["userId"]));
            });

            app.MapPost("/udb/elrilia/otp/verify", async (HttpContext context) =>
            {
                var request = await Body<JObject>(context.Request) ?? new JObject();
                var user = state.Users.FirstOrDefault(u => u.UserId.ToString() == (string)request["userId"]);
                if (user == null || !Guid.TryParse((string)request["authToken"], out var token)) return Json(new ElriliaVerificationResponse { Status = "INVALIDCODE" });
                try { state.CheckOtp(user.UserName, token, (string)request["otp"]); }
                catch (BackendException) { return Json(new ElriliaVerificationResponse { Status = "INVALIDCODE" }); }
                if ((bool?)request["trustDevice"] == true) lock (state.Sync) user.RememberedDevices.Add((string)request["context"] ?? string.Empty);
                return Json(new ElriliaVerificationResponse { Status = "SUCCESS" });
            });
        }
    }
}
