// Stands in for the bank's back end: a payee's e-bills set up through the biller's web site, the routes
// UdbPaymentService (014) reads. POST udb/payees/{id}/ebill/verify opens an e-bill session for the payee
// and names the biller's site; POST udb/payees/selectBillerSite takes the site picked and names its
// sign-in fields; POST udb/payees/verifyUser signs in (refused unless every field has a value), the biller
// then asking the customer's first security question (InformationRequired: the question as a credential),
// whose answer, sent again to verifyUser under the question, is refused unless it is the customer's;
// GET udb/payees/ebill/loginStatus/{session} lists the biller's accounts once signed in;
// POST udb/payees/selectAccount sets the e-bills up from the account picked (the payee is then listed
// with them); POST udb/payees/{id}/ebill/deactivate turns them off.
using System;
using System.Collections.Generic;
using System.Linq;
using Jalvitor.Udb.Models.Payees;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using static UdbBackend.Program;

namespace UdbBackend
{
    internal static class EBillRoutes
    {
        private sealed class EBillSession
        {
            public UserRecord User { get; set; }
            public PayeeRecord Payee { get; set; }
            public BillerSite Site { get; set; }
            public bool SignedIn { get; set; }
            public QuestionRecord Question { get; set; }
        }

        private static readonly Dictionary<string, EBillSession> Sessions = new Dictionary<string, EBillSession>();

        public static void Map(WebApplication app, BackendState state)
        {
            app.MapPost("/udb/payees/{payeeId:long}/ebill/verify", (HttpContext context, long payeeId) =>
            {
                var user = User(context, state);
                lock (state.Sync)
                {
                    var payee = user.Payees.FirstOrDefault(p => p.PayeeId == payeeId) ?? throw new BackendException(404, "The payee was not found.");
                    var sessionId = Guid.NewGuid().ToString("N");
                    Sessions[sessionId] = new EBillSession { User = user, Payee = payee };
                    return Json(new VerifyEBillResponse { ManageEBillsSessionId = sessionId, RequestId = sessionId, Timestamp = DateTime.UtcNow, FurtherActionRequired = true, Sites = new[] { SiteOf(payee) } });
                }
            });

            app.MapPost("/udb/payees/selectBillerSite", async (HttpContext context) =>
            {
                var user = User(context, state);
                var request = await Body<SelectBillerSite>(context.Request) ?? throw new BackendException(400, "A site is required.");
                lock (state.Sync)
                {
                    var session = SessionOf(user, request.SessionId);
                    if (request.Site == null || request.Site.SiteId != SiteOf(session.Payee).SiteId) throw new BackendException(400, "The site is not the biller's.");
                    session.Site = request.Site;
                    return Json(new VerifyEBillResponse { ManageEBillsSessionId = request.SessionId, Timestamp = DateTime.UtcNow, FurtherActionRequired = true, Credentials = SignInFields() });
                }
            });

            app.MapPost("/udb/payees/verifyUser", async (HttpContext context) =>
            {
                var user = User(context, state);
                var request = await Body<VerifyEBillLoginRequest>(context.Request) ?? throw new BackendException(400, "The sign-in is required.");
                lock (state.Sync)
                {
                    var session = SessionOf(user, request.SessionId);
                    if (session.Site == null) throw new BackendException(400, "No site was picked.");
                    var given = request.Credentials ?? new Credential[0];
                    var answer = session.Question == null ? null : given.FirstOrDefault(c => c.Label == session.Question.QuestionText);
                    if (answer != null)
                    {
                        if (!string.Equals(answer.Value?.Trim(), session.Question.Answer?.Trim(), StringComparison.OrdinalIgnoreCase))
                            throw new BackendException(400, "The biller refused the answer.");
                    }
                    else
                    {
                        if (SignInFields().Any(field => string.IsNullOrWhiteSpace(given.FirstOrDefault(c => c.Label == field.Label)?.Value)))
                            throw new BackendException(400, "The biller refused the sign-in.");
                        session.Question = user.SecurityQuestions.FirstOrDefault();
                        if (session.Question != null)
                            return Json(new EBillLoginResponse { CallBackTime = DateTime.UtcNow, Credentials = new[] { new Credential { Label = session.Question.QuestionText, ListingOrder = 1, ListingOrderSpecified = true } } });
                    }
                    session.SignedIn = true;
                    return Json(new EBillLoginResponse { CallBackTime = DateTime.UtcNow });
                }
            });

            app.MapGet("/udb/payees/ebill/loginStatus/{sessionId}", (HttpContext context, string sessionId) =>
            {
                var user = User(context, state);
                lock (state.Sync)
                {
                    var session = SessionOf(user, sessionId);
                    return Json(new EBillLoginStatusResponse
                    {
                        ManageEBillsSessionId = sessionId,
                        Timestamp = DateTime.UtcNow,
                        FurtherActionRequired = !session.SignedIn,
                        EBillsAccounts = session.SignedIn ? new[] { AccountOf(session.Payee) } : new EBillsAccountType[0]
                    });
                }
            });

            app.MapPost("/udb/payees/selectAccount", async (HttpContext context) =>
            {
                var user = User(context, state);
                var request = await Body<SelectEBillAccountRequest>(context.Request) ?? throw new BackendException(400, "An account is required.");
                lock (state.Sync)
                {
                    var session = SessionOf(user, request.SessionId);
                    if (!session.SignedIn) throw new BackendException(400, "The biller's sign-in is required.");
                    if (request.Account == null || request.Account.Id != AccountOf(session.Payee).Id) throw new BackendException(400, "The account is not the biller's.");
                    session.Payee.EBillAccount = request.Account.Value;
                    Sessions.Remove(request.SessionId);
                    return Json(new EBillLoginStatusResponse { ManageEBillsSessionId = request.SessionId, Timestamp = DateTime.UtcNow, EBillsAccounts = new[] { request.Account } });
                }
            });

            app.MapPost("/udb/payees/{payeeId:long}/ebill/deactivate", (HttpContext context, long payeeId) =>
            {
                var user = User(context, state);
                lock (state.Sync)
                {
                    var payee = user.Payees.FirstOrDefault(p => p.PayeeId == payeeId) ?? throw new BackendException(404, "The payee was not found.");
                    payee.EBillAccount = null;
                    return Json(new ActivateEBillResponseBase { Timestamp = DateTime.UtcNow });
                }
            });
        }

        private static EBillSession SessionOf(UserRecord user, string sessionId) =>
            sessionId != null && Sessions.TryGetValue(sessionId, out var session) && session.User == user ? session : throw new BackendException(404, "The e-bill session was not found.");

        // The biller's site: named as the payee, its address on the reserved example domain.
        private static BillerSite SiteOf(PayeeRecord payee) => new BillerSite
        {
            SiteId = payee.PayeeId,
            Name = payee.DisplayName,
            Value = "https://" + new string(payee.DisplayName.Where(char.IsLetterOrDigit).ToArray()).ToLowerInvariant() + ".example.com"
        };

        private static Credential[] SignInFields() => new[]
        {
            new Credential { Label = "UserName", ListingOrder = 1, ListingOrderSpecified = true },
            new Credential { Label = "Password", ListingOrder = 2, ListingOrderSpecified = true }
        };

        // The customer's account with the biller: the payee's account number.
        private static EBillsAccountType AccountOf(PayeeRecord payee) => new EBillsAccountType
        {
            Id = payee.PayeeId,
            Value = payee.PaymentAccount == null ? payee.DisplayName : "****" + payee.PaymentAccount.Substring(Math.Max(0, payee.PaymentAccount.Length - 4))
        };
    }
}
