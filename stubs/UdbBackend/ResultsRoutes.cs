// Stands in for the bank's enrollment back end: the calls the result screen (ResultsViewModel) makes after a
// decision. POST api/Account/bank-feed-accounts answers the account the bank feed names for a product of the
// user's applications (the product asked for by its application's id); POST api/Application/confirmation-email
// records the confirmation asked for on the user; GET api/ApplicantDocument/{id}/submitted answers whether a
// submitted application (by its id) owes no more documents (ALLDOCSUBMITTED) or still owes some; GET
// api/ApplicantDocument/{id}/can-submit whether its documents may be sent (a pending decision owing some); POST
// api/Funding/post-authorization records a funding's authorization (an amount above zero) on the user.
using System;
using System.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Jalvitor.Udb.Models.Enrollment.YourApplications;
using static UdbBackend.Program;

namespace UdbBackend
{
    internal static class ResultsRoutes
    {
        public static void Map(WebApplication app, BackendState state)
        {
            app.MapPost("/api/Account/bank-feed-accounts", async (HttpContext context) =>
            {
                var user = User(context, state);
                var request = await Body<Jalvitor.Udb.Models.JalvitorClearing.BankFeedAccountsRequest>(context.Request);
                lock (state.Sync)
                {
                    var application = user.Applications.FirstOrDefault(a => string.Equals(a.ApplicationId.ToString(), request?.ProductGuid, StringComparison.OrdinalIgnoreCase))
                        ?? throw new BackendException(404, "The product was not found.");
                    var product = (application.Products ?? new System.Collections.Generic.List<Products>()).FirstOrDefault(p => !string.IsNullOrEmpty(p.AccountNumber))
                        ?? throw new BackendException(404, "The product has no account yet.");
                    return Json(new Jalvitor.Udb.Mobile.Models.Enrollment.BankFeedAccount { BFProductType = product.ProductType, BFProductName = product.ProductName, BFAccountName = product.AccountNumber });
                }
            });

            app.MapPost("/api/Application/confirmation-email", async (HttpContext context) =>
            {
                var user = User(context, state);
                var request = await Body<Jalvitor.Udb.Models.JalvitorClearing.ApplicationConfirmationRequest>(context.Request)
                    ?? throw new BackendException(400, "No confirmation was asked for.");
                lock (state.Sync)
                    user.ResultsRequests.Add(request);
                return Results.Ok();
            });

            app.MapGet("/api/ApplicantDocument/{applicationId:guid}/submitted", (HttpContext context, Guid applicationId) =>
            {
                var user = User(context, state);
                lock (state.Sync)
                    return Json(new Jalvitor.Udb.Models.Enrollment.Documents.ResultDocumentSubmission
                    {
                        NewStatus = Owed(user, Application(user, applicationId)) ? "DOCUMENTSPENDING" : Jalvitor.Udb.Mobile.Core.Models.Enrollment.Shared.DocumentSubmissionApiResultState.ALLDOCSUBMITTED
                    });
            });

            app.MapGet("/api/ApplicantDocument/{applicationId:guid}/can-submit", (HttpContext context, Guid applicationId) =>
            {
                var user = User(context, state);
                lock (state.Sync)
                    return Json(new Jalvitor.Udb.Models.Enrollment.Documents.DocumentSubmissionApiResult { ProceedToSubmitDocument = Owed(user, Application(user, applicationId)) });
            });

            app.MapPost("/api/Funding/post-authorization", async (HttpContext context) =>
            {
                var user = User(context, state);
                var request = await Body<Jalvitor.Udb.Models.JalvitorClearing.SubmitPostAuth>(context.Request);
                if (request?.Post == null || request.Post.Amount <= 0)
                    throw new BackendException(400, "The funding has no amount.");
                lock (state.Sync)
                    user.ResultsRequests.Add(request);
                return Results.Ok();
            });
        }

        private static AllApplicationsResponse Application(UserRecord user, Guid applicationId)
            => user.Applications.FirstOrDefault(a => a.ApplicationId == applicationId) ?? throw new BackendException(404, "The application was not found.");

        /// <summary>Whether a pending decision still asks for documents (the data the decision missed: birth date, tax id).</summary>
        private static bool Owed(UserRecord user, AllApplicationsResponse application)
            => application.ApplicationDecision == "PENDING" && (user.DateOfBirth == default || string.IsNullOrEmpty(user.TaxId));
    }
}
