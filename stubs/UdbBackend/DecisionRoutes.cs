// Stands in for the bank's enrollment back end: an application's submit and decision, the routes the
// review's enroll (ReviewViewModel) and the result screen (ResultsViewModel) reach. GET
// api/Application/{id}/confirmation-number submits an application left at its review step
// (reviewAndSubmit) and answers its confirmation number; an application already submitted answers
// its number again, undecided anew. The decision is made from the application's data: a primary
// applicant under 18 on the day is declined (FAIL, the underage condition), one whose birth date or
// tax id is missing goes to the bank's review for documents (PENDING), any other is approved (PASS)
// and its account is opened (an account number after the user's highest).
using System;
using System.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Jalvitor.Udb.Models.Enrollment.YourApplications;
using static UdbBackend.Program;

namespace UdbBackend
{
    internal static class DecisionRoutes
    {
        public const string ReviewStep = "reviewAndSubmit";
        public const string UnderageCondition = "PRIMARY_UNDERAGE";

        public static void Map(WebApplication app, BackendState state)
        {
            app.MapGet("/api/Application/{applicationId:guid}/confirmation-number", (HttpContext context, Guid applicationId) =>
            {
                var user = User(context, state);
                lock (state.Sync)
                {
                    var application = user.Applications.FirstOrDefault(a => a.ApplicationId == applicationId) ?? throw new BackendException(404, "The application was not found.");
                    if (application.ApplicationDecision == null)
                    {
                        if (!string.Equals(application.WorkflowStep, ReviewStep, StringComparison.OrdinalIgnoreCase))
                            throw new BackendException(400, "The application has not reached its review.");
                        Decide(user, application, DateTime.UtcNow);
                    }
                    return Json(application.ConfirmationNumber);
                }
            });
        }

        /// <summary>Decides the submitted application from its applicant's data and records the decision on it.</summary>
        internal static void Decide(UserRecord user, AllApplicationsResponse application, DateTime now)
        {
            var birth = user.DateOfBirth;
            var age = now.Year - birth.Year - (now.DayOfYear < birth.DayOfYear ? 1 : 0);
            application.WorkflowStep = null;
            application.ApplicationStatusTime = now;
            if (birth != default && age < 18)
            {
                application.ApplicationDecision = "FAIL";
                application.DecisionReason = "declineauto";
                application.ApplicationStatus = "Rejected";
                application.ApplicationState = "Rejected";
            }
            else if (birth == default || string.IsNullOrEmpty(user.TaxId))
            {
                application.ApplicationDecision = "PENDING";
                application.DecisionReason = "documentsrequested";
                application.ApplicationStatus = "Pending";
                application.ApplicationState = "DecisionInProcess";
            }
            else
            {
                application.ApplicationDecision = "PASS";
                application.DecisionReason = "approvedauto";
                application.ApplicationStatus = "Approved";
                application.ApplicationState = "Approved";
                var next = user.Accounts.Concat(user.ClosedAccounts).Select(a => long.TryParse(a.AccountNumber, out var n) ? n : 0)
                    .Concat(user.Applications.SelectMany(a => a.Products ?? new System.Collections.Generic.List<Products>()).Select(p => long.TryParse(p.AccountNumber, out var n) ? n : 0))
                    .DefaultIfEmpty(0).Max() + 1;
                foreach (var product in application.Products ?? new System.Collections.Generic.List<Products>())
                    product.AccountNumber = (next++).ToString();
            }
        }
    }
}
