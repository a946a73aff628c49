// Stands in for the bank's enrollment back end: the signed-in user's applications, the routes
// EnrollYourApplicationsService (014) calls. GET api/YourApplications/GetAllApplications/{userId}
// lists the session's user's applications (the app keeps no user id of its own: the id in the
// path is not read); POST api/YourApplications/CancelApplication/{reason} cancels the listed ones;
// PUT api/YourApplications/Withdraw/{id} takes one off the list; GET api/Workflow/app/{id} gives the
// workflow an application follows (its kind, product, confirmation number, and the applicant: the
// user's name, birth date, phone and e-mail); GET api/Application/{id}/validate gives an application's state; POST api/Application/launch starts the website's
// application of an account (its product code and owners), listed in progress, and gives its id;
// POST api/ApplicantDetails/AmendApplicant/{id} sends the application (the enrollment's applicant id
// is its application's) back to the workflow location the body names; POST api/Workflow/app/{id}/start
// records the step an application's workflow starts at; GET api/Application/{id}/refresh gives the
// application's details (its products, each in the order details, and its primary applicant; a submitted one's
// decision, DecisionRoutes.cs).
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Jalvitor.Udb.Models.Enrollment.EnrollLead;
using Jalvitor.Udb.Models.Enrollment.EnrollWorkflow;
using Jalvitor.Udb.Models.Enrollment.Person;
using static UdbBackend.Program;

namespace UdbBackend
{
    internal static class ApplicationRoutes
    {
        public static void Map(WebApplication app, BackendState state)
        {
            app.MapGet("/api/YourApplications/GetAllApplications/{userId:int}", (HttpContext context, int userId) =>
            {
                var user = User(context, state);
                lock (state.Sync) return Json(user.Applications.ToList());
            });

            app.MapPost("/api/YourApplications/CancelApplication/{reason:int}", async (HttpContext context, int reason) =>
            {
                var user = User(context, state);
                var ids = await Body<List<Guid>>(context.Request) ?? new List<Guid>();
                lock (state.Sync)
                {
                    var applications = ids.Select(id => user.Applications.FirstOrDefault(a => a.ApplicationId == id) ?? throw new BackendException(404, "The application was not found.")).ToList();
                    foreach (var application in applications)
                    {
                        application.ApplicationStatus = "Cancelled";
                        application.ApplicationStatusTime = DateTime.UtcNow;
                    }
                }
                return Results.Ok();
            });

            app.MapPut("/api/YourApplications/Withdraw/{applicationId:guid}", (HttpContext context, Guid applicationId) =>
            {
                var user = User(context, state);
                lock (state.Sync)
                {
                    if (user.Applications.RemoveAll(a => a.ApplicationId == applicationId) == 0)
                        throw new BackendException(404, "The application was not found.");
                }
                return Results.Ok();
            });

            app.MapGet("/api/Workflow/app/{applicationId:guid}", (HttpContext context, Guid applicationId) =>
            {
                var user = User(context, state);
                lock (state.Sync)
                {
                    var application = user.Applications.FirstOrDefault(a => a.ApplicationId == applicationId) ?? throw new BackendException(404, "The application was not found.");
                    var product = application.Products?.FirstOrDefault();
                    return Json(new EnrollWorkflow
                    {
                        FirstWorkflow = new WorkflowApplication
                        {
                            ApplicationId = application.ApplicationId,
                            AppType = application.TypeOfApplication,
                            ProductCode = product?.ProductCode,
                            ProductName = product?.ProductName,
                            ConfirmationNumber = application.ConfirmationNumber,
                            WorkflowStep = application.WorkflowStep,
                            CreatedOn = application.CreatedDate,
                            Applicant = new Jalvitor.Udb.Models.Enrollment.Applicant.Applicant
                            {
                                ApplicantRole = "Primary",
                                PersonInfo = new PersonBasicInformation { FirstName = user.FirstName, LastName = user.LastName, BirthDate = user.DateOfBirth, Email = user.Email },
                                ContactInformation = new PhonesDTO { CellPhone = user.Phone, EmailAddress = user.Email }
                            }
                        }
                    });
                }
            });

            app.MapPost("/api/Workflow/app/{applicationId:guid}/start", async (HttpContext context, Guid applicationId) =>
            {
                var user = User(context, state);
                var body = await Body<WorkflowStartRequest>(context.Request);
                if (string.IsNullOrEmpty(body?.ApplicationStep))
                    throw new BackendException(400, "A workflow starts at a step.");
                lock (state.Sync)
                {
                    var application = user.Applications.FirstOrDefault(a => a.ApplicationId == applicationId) ?? throw new BackendException(404, "The application was not found.");
                    application.WorkflowStep = body.ApplicationStep;
                    return Json(new WorkflowBackResponse { CurrentLocation = application.WorkflowStep });
                }
            });

            app.MapGet("/api/Application/{applicationId:guid}/refresh", (HttpContext context, Guid applicationId) =>
            {
                var user = User(context, state);
                lock (state.Sync)
                {
                    var application = user.Applications.FirstOrDefault(a => a.ApplicationId == applicationId) ?? throw new BackendException(404, "The application was not found.");
                    var products = (application.Products ?? new List<Jalvitor.Udb.Models.Enrollment.YourApplications.Products>())
                        .Select(p => new Jalvitor.Udb.Models.Product.SimpleProductDetail { ProductCode = p.ProductCode, ProductName = p.ProductName, ProductType = application.TypeOfApplication }).ToList();
                    var answer = new Jalvitor.Udb.Models.Enrollment.Application.ApplicationInformation
                    {
                        ApplicationId = application.ApplicationId,
                        ConfirmationNumber = application.ConfirmationNumber,
                        Status = application.ApplicationStatus,
                        Created = application.CreatedDate,
                        Products = products,
                        ProductOrderDetails = products.Select(p => new Jalvitor.Udb.Models.Enrollment.Application.DetailProduct { ProductCode = p.ProductCode, Name = p.ProductName, DisplayName = p.ProductName }).ToList(),
                        Applicants = new List<Jalvitor.Udb.Models.Enrollment.Applicant.Applicant>
                        {
                            new Jalvitor.Udb.Models.Enrollment.Applicant.Applicant { ApplicantRole = "Primary", Name = user.FirstName + " " + user.LastName, Products = products }
                        }
                    };
                    DecisionRoutes.Describe(user, application, answer);
                    return Json(answer);
                }
            });

            app.MapPost("/api/ApplicantDetails/AmendApplicant/{applicantId:guid}", async (HttpContext context, Guid applicantId) =>
            {
                var user = User(context, state);
                var body = await Body<WorkflowBackResponse>(context.Request);
                if (string.IsNullOrEmpty(body?.CurrentLocation))
                    throw new BackendException(400, "An amendment needs the location to go back to.");
                lock (state.Sync)
                {
                    var application = user.Applications.FirstOrDefault(a => a.ApplicationId == applicantId) ?? throw new BackendException(404, "The application was not found.");
                    application.ApplicationState = body.CurrentLocation;
                    application.ApplicationStatusTime = DateTime.UtcNow;
                    return Json(body);
                }
            });

            // The application's state (its id, status and state), from the user's applications.
            app.MapGet("/api/Application/{applicationId:guid}/validate", (HttpContext context, Guid applicationId) =>
            {
                var user = User(context, state);
                lock (state.Sync)
                {
                    var application = user.Applications.FirstOrDefault(a => a.ApplicationId == applicationId)
                        ?? throw new BackendException(404, "No such application.");
                    return Json(new Jalvitor.Udb.Models.Enrollment.JalvitorResult.JalvitorResult<Jalvitor.Udb.Models.Enrollment.Application.ApplicationStatusState>
                    {
                        Success = true,
                        Code = StatusCodes.Status200OK,
                        Data = new Jalvitor.Udb.Models.Enrollment.Application.ApplicationStatusState { applicationId = applicationId, stateId = (short)application.ApplicationStatusId, status = application.ApplicationStatus, decisionStatus = application.ApplicationState }
                    });
                }
            });

            app.MapPost("/api/Application/launch", async (HttpContext context) =>
            {
                var user = User(context, state);
                var body = await Body<Jalvitor.Udb.Models.LaunchApplicationBody>(context.Request);
                var productCode = body?.AccountData?.ProductCode;
                if (string.IsNullOrEmpty(productCode) || body.Owners == null || body.Owners.Count == 0)
                    throw new BackendException(400, "An application needs a product and an owner.");
                lock (state.Sync)
                {
                    var product = user.Applications.SelectMany(a => a.Products ?? new List<Jalvitor.Udb.Models.Enrollment.YourApplications.Products>()).FirstOrDefault(p => p.ProductCode == productCode);
                    var number = user.Applications.Select(a => int.TryParse(a.ConfirmationNumber?.Split('-').Last(), out var n) ? n : 1000).DefaultIfEmpty(1000).Max() + 1;
                    var application = new Jalvitor.Udb.Models.Enrollment.YourApplications.AllApplicationsResponse
                    {
                        ApplicationId = Guid.NewGuid(),
                        ConfirmationNumber = "APP-" + number,
                        AccountType = product?.ProductName ?? productCode,
                        ApplicationStatus = "Application In Progress",
                        ApplicationState = "Applying",
                        Source = "Web",
                        CreatedDate = DateTime.UtcNow,
                        ApplicationStatusTime = DateTime.UtcNow,
                        Products = new List<Jalvitor.Udb.Models.Enrollment.YourApplications.Products> { new Jalvitor.Udb.Models.Enrollment.YourApplications.Products { ProductCode = productCode, ProductName = product?.ProductName ?? productCode } }
                    };
                    user.Applications.Add(application);
                    return Json(new List<Jalvitor.Udb.Models.LaunchApplicationData> { new Jalvitor.Udb.Models.LaunchApplicationData { ApplicationID = application.ApplicationId } });
                }
            });
        }
    }
}
