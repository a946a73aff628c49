// Stands in for the bank's enrollment identity step (EnrollWorkflowService.Identification, 014; the identity edit
// screen): GET api/Workflow/identification/{applicant} answers the applicant's kept identification ("primary", or a
// co-applicant's id; an empty, incomplete one while none is kept); POST keeps the one sent, complete when it holds an
// ID type, number, issuing state and expiry date not passed, and answers
// it; GET and POST .../{applicant}/pip do the same for the applicant's PIP record (its number and
// expiry required, else 400).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Jalvitor.Udb.Models.Enrollment.Applicant;
using Jalvitor.Udb.Models.Enrollment.Person;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using static UdbBackend.Program;

namespace UdbBackend
{
    internal static class EnrollIdentificationRoutes
    {
        private sealed class IdentificationState
        {
            public Dictionary<string, ApplicantIdentification> Identifications { get; } = new Dictionary<string, ApplicantIdentification>(StringComparer.OrdinalIgnoreCase);
            public Dictionary<string, ApplicantIdentificationPip> Pips { get; } = new Dictionary<string, ApplicantIdentificationPip>(StringComparer.OrdinalIgnoreCase);
        }

        private static readonly ConditionalWeakTable<BackendState, IdentificationState> States = new ConditionalWeakTable<BackendState, IdentificationState>();

        public static void Map(WebApplication app, BackendState state)
        {
            var kept = States.GetOrCreateValue(state);

            app.MapGet("/api/Workflow/identification/{applicant}", (string applicant) =>
            {
                lock (state.Sync)
                    return Json(kept.Identifications.TryGetValue(applicant, out var identification) ? identification : new ApplicantIdentification { IsFormComplete = false });
            });

            app.MapPost("/api/Workflow/identification/{applicant}", async (string applicant, HttpContext context) =>
            {
                var sent = await Body<ApplicantIdentification>(context.Request);
                if (sent == null)
                    return Results.BadRequest();
                sent.IsFormComplete = !string.IsNullOrWhiteSpace(sent.IDType) && !string.IsNullOrWhiteSpace(sent.IDNumber)
                    && !string.IsNullOrWhiteSpace(sent.IssuedState) && sent.DateExpired?.Date >= DateTime.Today;
                lock (state.Sync)
                    kept.Identifications[applicant] = sent;
                return Json(sent);
            });

            app.MapGet("/api/Workflow/identification/{applicant}/pip", (string applicant) =>
            {
                lock (state.Sync)
                    return Json(kept.Pips.TryGetValue(applicant, out var pip) ? pip : new ApplicantIdentificationPip());
            });

            app.MapPost("/api/Workflow/identification/{applicant}/pip", async (string applicant, HttpContext context) =>
            {
                var sent = await Body<ApplicantIdentificationPip>(context.Request);
                if (sent == null || string.IsNullOrWhiteSpace(sent.PrimaryId) || sent.ExpirationDate == default)
                    return Results.BadRequest();
                lock (state.Sync)
                    kept.Pips[applicant] = sent;
                return Json(sent);
            });
        }
    }
}
