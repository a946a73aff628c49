// Stands in for the bank's enrollment workflow of the account type screen (EnrollWorkflowService, 014):
// api/Workflow/steps lists the workflow's steps (the seed's workflowSteps, as the app changes them),
// .../steps/current the one the user is on; POST .../steps inserts the request's step last, PUT modifies
// the request's steps by their id (one made current is the only current one; an unknown id is added), and
// .../steps/remove removes the steps the filter names (those with a screen's route, or those without one).
// api/Workflow/vestingtypes lists the vesting types the seed offers; api/Workflow/applicants lists, adds
// and (DELETE .../{appId}) removes the workflow's applicants. PUT api/Workflow/app/{id}/moveforward makes the step after
// the current one current and answers its route (400 when the current step is the last).
using System;
using System.Collections.Generic;
using System.Linq;
using Jalvitor.Elrilia.Models.Enrollment.Applicant;
using Jalvitor.Udb.Models.Enrollment.EnrollWorkflow;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using static UdbBackend.Program;

namespace UdbBackend
{
    internal static class WorkflowRoutes
    {
        public static void Map(WebApplication app, BackendState state)
        {
            app.MapGet("/api/Workflow/steps", () =>
            {
                lock (state.Sync) return Json(state.WorkflowSteps.ToList());
            });

            app.MapPut("/api/Workflow/app/{applicationId:guid}/moveforward", (Guid applicationId) =>
            {
                lock (state.Sync)
                {
                    var index = state.WorkflowSteps.FindIndex(step => step.IsCurrentStep);
                    if (index + 1 >= state.WorkflowSteps.Count)
                        return Results.BadRequest();
                    if (index >= 0)
                    {
                        state.WorkflowSteps[index].IsCurrentStep = false;
                        state.WorkflowSteps[index].CompleteStep = true;
                    }
                    state.WorkflowSteps[index + 1].IsCurrentStep = true;
                    return Json(new WorkflowBackResponse { CurrentLocation = state.WorkflowSteps[index + 1].NavigateToRoute });
                }
            });

            app.MapGet("/api/Workflow/steps/current", () =>
            {
                lock (state.Sync) return Json(state.WorkflowSteps.FirstOrDefault(step => step.IsCurrentStep));
            });

            app.MapPost("/api/Workflow/steps", async (HttpContext context) =>
            {
                var request = await Body<EnrollmentWorkflowRequest>(context.Request);
                lock (state.Sync)
                {
                    if (request?.Method == EnrollWorkflowRequest.Request.InsertLast && request.Workflow != null)
                    {
                        state.WorkflowSteps.RemoveAll(step => step.StepId == request.Workflow.StepId);
                        state.WorkflowSteps.Add(request.Workflow);
                    }
                    return Json(state.WorkflowSteps.ToList());
                }
            });

            app.MapPut("/api/Workflow/steps", async (HttpContext context) =>
            {
                var request = await Body<EnrollmentWorkflowRequest>(context.Request);
                lock (state.Sync)
                {
                    foreach (var changed in request?.WorkflowSteps ?? new List<EnrollWorkflow>())
                    {
                        if (changed.IsCurrentStep)
                            state.WorkflowSteps.ForEach(step => step.IsCurrentStep = false);
                        var index = state.WorkflowSteps.FindIndex(step => step.StepId == changed.StepId);
                        if (index < 0)
                            state.WorkflowSteps.Add(changed);
                        else
                            state.WorkflowSteps[index] = changed;
                    }
                    return Json(state.WorkflowSteps.ToList());
                }
            });

            app.MapPost("/api/Workflow/steps/remove", async (HttpContext context) =>
            {
                var request = await Body<EnrollmentWorkflowRequest>(context.Request);
                lock (state.Sync)
                {
                    if (request?.RemoveSteps == true && request.EnrollWorkflow != null)
                        state.WorkflowSteps.RemoveAll(step => !step.IsCurrentStep && !string.IsNullOrEmpty(step.NavigateToRoute) == request.EnrollWorkflow.ContainsNavigateTo);
                    return Json(state.WorkflowSteps.ToList());
                }
            });

            app.MapGet("/api/Workflow/vestingtypes", () =>
            {
                lock (state.Sync) return Json(state.VestingTypes.ToList());
            });

            app.MapGet("/api/Workflow/applicants", () =>
            {
                lock (state.Sync) return Json(state.WorkflowApplicants.ToList());
            });

            app.MapPost("/api/Workflow/applicants", async (HttpContext context) =>
            {
                var applicant = await Body<AccountApplicant>(context.Request);
                if (applicant == null || applicant.AppId == Guid.Empty)
                    return Json(false);
                lock (state.Sync)
                {
                    state.WorkflowApplicants.RemoveAll(person => person.AccountApplicant?.AppId == applicant.AppId);
                    state.WorkflowApplicants.Add(new ApplicantPerson { ApplicantId = applicant.AppId, AccountApplicant = applicant });
                }
                return Json(true);
            });

            app.MapDelete("/api/Workflow/applicants/{appId:guid}", (Guid appId) =>
            {
                lock (state.Sync) return Json(state.WorkflowApplicants.RemoveAll(person => person.AccountApplicant?.AppId == appId) > 0);
            });
        }
    }
}
