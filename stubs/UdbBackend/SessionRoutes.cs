// Stands in for the bank's back end: the sign-out of the UDB services, the route
// UdbAuthenticationService.Logout (014) posts to (POST logout, with the session's token): the
// token stops being valid.
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using static UdbBackend.Program;

namespace UdbBackend
{
    internal static class SessionRoutes
    {
        public static void Map(WebApplication app, BackendState state)
        {
            app.MapPost("/logout", (HttpContext context) =>
            {
                state.RevokeToken(BearerToken(context.Request));
                return Json(true);
            });
        }
    }
}
