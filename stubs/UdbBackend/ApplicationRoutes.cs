// Stands in for the bank's enrollment back end: the signed-in user's applications, the routes
// EnrollYourApplicationsService (014) calls. GET api/YourApplications/GetAllApplications/{userId}
// lists the session's user's applications (the app keeps no user id of its own: the id in the
// path is not read); POST api/YourApplications/CancelApplication/{reason} cancels the listed ones.
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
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
        }
    }
}
