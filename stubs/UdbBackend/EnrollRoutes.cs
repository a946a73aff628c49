// Stands in for the bank's back end: the enrollment's identity users (EnrollUserService, 014):
// api/identity/users/{token} (POST) creates the online-banking user of the enrollment token;
// and the managed portfolio's goals (EnrollManagedPortfolioService, 014): api/managedportfolio/investmentgoals/{applicationId}
// answers the goals question's options from the seed.
using System;
using Jalvitor.Udb.Models.Enrollment.JalvitorResult;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using static UdbBackend.Program;

namespace UdbBackend
{
    internal static class EnrollRoutes
    {
        public static void Map(WebApplication app, BackendState state)
        {
            app.MapPost("/api/identity/users/{token:guid}", (Guid token) =>
            {
                bool created;
                lock (state.Sync) created = state.IdentityUsers.Add(token);
                return created
                    ? Json(new JalvitorResult { Success = true, Code = StatusCodes.Status200OK })
                    : Json(new JalvitorResult { Code = StatusCodes.Status409Conflict, ErrorMessage = "The token's user exists." }, StatusCodes.Status409Conflict);
            });

            app.MapGet("/api/managedportfolio/investmentgoals/{applicationId:guid}", (Guid applicationId) =>
            {
                lock (state.Sync) return Json(state.InvestmentGoals);
            });
        }
    }
}
