// Stands in for the bank's enrollment back end: an application's submit and decision, the routes the
// review's enroll (ReviewViewModel) and the result screen (ResultsViewModel) reach. GET
// api/Application/{id}/confirmation-number submits an application left at its review step
// (reviewAndSubmit) and answers its confirmation number; an application already submitted answers
// its number again, undecided anew. The decision is made from the application's data: a primary
// applicant under 18 on the day is declined (FAIL, the underage condition), one whose birth date or
// tax id is missing goes to the bank's review for documents (PENDING), any other is approved (PASS)
// and its account is opened (an account number after the user's highest). GET api/Application/{id}/refresh
// (ApplicationRoutes.cs) answers the decision with the application (Describe); GET
// api/Application/{id}/product-information the account it opens; GET api/Application/{id}/pending-identity-link
// the address of a pending one's identity check (a plain page, GET identity-check/{id}); GET
// api/Application/banking-accounts the accounts the user's applications opened; GET
// api/ApplicantDocument/{applicantId}/unresolved-adverse the documents a pending decision asks for (the refresh
// answers them with the application too).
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

            // The products and account a submitted application opens (its first account, a new one: no existing
            // account used, not a clearing one, no ChexSystems record).
            app.MapGet("/api/Application/{applicationId:guid}/product-information", (HttpContext context, Guid applicationId) =>
            {
                var user = User(context, state);
                lock (state.Sync)
                {
                    var application = user.Applications.FirstOrDefault(a => a.ApplicationId == applicationId) ?? throw new BackendException(404, "The application was not found.");
                    var answer = new Jalvitor.Udb.Models.Enrollment.Application.ApplicationInformation { ApplicationId = application.ApplicationId, ConfirmationNumber = application.ConfirmationNumber, Status = application.ApplicationStatus };
                    Describe(user, application, answer);
                    answer.Account = answer.Accounts.FirstOrDefault() ?? new Jalvitor.Udb.Models.Enrollment.Account.Account();
                    answer.ProductOrder = (application.Products ?? new System.Collections.Generic.List<Products>()).Select(p => new Jalvitor.Udb.Models.Enrollment.Application.ProductOrder { ProductCode = p.ProductCode }).ToList();
                    return Json(answer);
                }
            });

            // The identity check a pending application waits for: the address of its page, which the stand-in serves.
            app.MapGet("/api/Application/{applicationId:guid}/pending-identity-link", (HttpContext context, Guid applicationId) =>
            {
                var user = User(context, state);
                lock (state.Sync)
                {
                    var application = user.Applications.FirstOrDefault(a => a.ApplicationId == applicationId) ?? throw new BackendException(404, "The application was not found.");
                    if (application.ApplicationDecision != "PENDING")
                        throw new BackendException(404, "The application waits for no identity check.");
                    return Json(new Jalvitor.Udb.Mobile.Models.Enrollment.PendingIdentityLink { JumioLink = $"{context.Request.Scheme}://{context.Request.Host}/identity-check/{applicationId}" });
                }
            });

            app.MapGet("/identity-check/{applicationId:guid}", (Guid applicationId) =>
                Results.Content($"<html><body><p>{applicationId}</p></body></html>", "text/html"));

            // The documents an applicant (the application's primary, under the application's id) still owes: a pending
            // decision asks for the data the decision missed (the birth date, the tax id), none uploaded here.
            app.MapGet("/api/ApplicantDocument/{applicantId:guid}/unresolved-adverse", (HttpContext context, Guid applicantId) =>
            {
                var user = User(context, state);
                lock (state.Sync)
                {
                    var application = user.Applications.FirstOrDefault(a => a.ApplicationId == applicantId) ?? throw new BackendException(404, "The applicant was not found.");
                    return Json(new Jalvitor.Udb.Models.Enrollment.Documents.ApplicantDocuments { Adverse = Owed(user, application) });
                }
            });

            // The accounts the user's applications opened.
            app.MapGet("/api/Application/banking-accounts", (HttpContext context) =>
            {
                var user = User(context, state);
                lock (state.Sync)
                    return Json(user.Applications.SelectMany(a => (a.Products ?? new System.Collections.Generic.List<Products>()).Where(p => !string.IsNullOrEmpty(p.AccountNumber))
                        .Select(p => new Jalvitor.Udb.Models.Enrollment.Account.Account { ID = p.AccountNumber, Number = p.AccountNumber, Type = p.ProductName, Status = "1" })).ToList());
            });
        }

        /// <summary>
        /// The documents a pending decision asks of the applicant (under the application's id): an additional document
        /// for each datum the decision missed (its title: the birth date, the tax id), none uploaded here.
        /// </summary>
        static System.Collections.Generic.List<Jalvitor.Udb.Models.Enrollment.Documents.ApplicantDocument> Owed(UserRecord user, AllApplicationsResponse application)
            => (application.ApplicationDecision != "PENDING" ? new string[0]
                : new[] { user.DateOfBirth == default ? "BirthDate" : null, string.IsNullOrEmpty(user.TaxId) ? "TaxId" : null }.Where(d => d != null).ToArray())
                .Select(kind => new Jalvitor.Udb.Models.Enrollment.Documents.ApplicantDocument
                {
                    ApplicantPublicId = application.ApplicationId,
                    DocumentType = "AdditionalDocument",
                    ApplicantTitle = kind,
                    DocumentStatus = "Requested",
                    DateRequested = application.ApplicationStatusTime,
                    Product = application.Products?.FirstOrDefault()?.ProductCode
                }).ToList();

        /// <summary>
        /// The decision of a submitted application as the result screen reads it, added to the application's answer: its
        /// status, reason and condition, the accounts it opened (completed, "1"), its primary applicant (the user, with a
        /// declined one's condition), the documents a pending one asks for.
        /// </summary>
        internal static void Describe(UserRecord user, AllApplicationsResponse application, Jalvitor.Udb.Models.Enrollment.Application.ApplicationInformation answer)
        {
            answer.ClientApplicationID = application.ApplicationId.ToString();
            answer.Type = Jalvitor.Udb.Mobile.Models.Enrollment.ApplicationType.Enrollment;
            answer.Direction = "Initial";
            answer.AppName = application.AccountType;
            if (application.ApplicationDecision != null)
                answer.Decision = new Jalvitor.Udb.Models.Enrollment.Application.ApplicationDecision
                {
                    Status = application.ApplicationDecision,
                    ReasonCode = application.DecisionReason,
                    ReasonMessage = application.ApplicationStatus,
                    Condition = application.ApplicationDecision == "FAIL" ? UnderageCondition : string.Empty
                };
            answer.Accounts = (application.Products ?? new System.Collections.Generic.List<Products>()).Where(p => !string.IsNullOrEmpty(p.AccountNumber))
                .Select(p => new Jalvitor.Udb.Models.Enrollment.Account.Account { ID = p.AccountNumber, Number = p.AccountNumber, Type = p.ProductName, Status = "1" }).ToList();
            answer.AccountId = answer.Accounts.FirstOrDefault()?.ID;
            // One that opened none answers the account it applied for (under the application's id, no number).
            if (answer.Accounts.Count == 0)
                answer.Account = new Jalvitor.Udb.Models.Enrollment.Account.Account { ID = application.ApplicationId.ToString(), Type = application.AccountType };
            Jalvitor.Elrilia.Models.Enrollment.Applicant.ApplicantPerson Person() => new Jalvitor.Elrilia.Models.Enrollment.Applicant.ApplicantPerson
            {
                ApplicantId = application.ApplicationId,
                Type = "Primary",
                DateOfBirth = user.DateOfBirth == default ? null : user.DateOfBirth,
                Ssn = user.TaxId,
                PrimaryResult = application.ApplicationDecision
            };
            var person = Person();
            person.Applicants.Add(Person());
            if (application.ApplicationDecision == "FAIL")
                person.PrimaryErrors.Add(new Jalvitor.Udb.Mobile.Models.Enrollment.ApplicantConditionError { ErrorCode = UnderageCondition, DetailedError = "The primary applicant is under 18." });
            answer.Documents = Owed(user, application);
            answer.Applicant = new System.Collections.Generic.List<Jalvitor.Elrilia.Models.Enrollment.Applicant.ApplicantPerson> { person };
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
