// Stands in for the bank's back end: the help centre's pages and the message centre. BankSiteUrl/<path>
// is the bank site's guide page the help centre's guides open (LandingGuidesViewModel.OpenBank): a plain
// page each. api/customer-cases/by-status/new (UdbMessageCenterService.GetUnreadMessages) lists the
// signed-in customer's message threads whose status is New, as { Results: [...] }.
using System;
using System.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using static UdbBackend.Program;

namespace UdbBackend
{
    internal static class HelpRoutes
    {
        public static void Map(WebApplication app, BackendState state)
        {
            app.MapGet("/BankSiteUrl/{**path}", (string path) => Results.Content($"<html><body><h1>{path}</h1></body></html>", "text/html"));

            app.MapGet("/api/customer-cases/by-status/{status}", (HttpContext context, string status) =>
            {
                var user = User(context, state);
                lock (state.Sync)
                    return Json(new { Results = user.Messages.Where(m => string.Equals(m.Status, status, StringComparison.OrdinalIgnoreCase)).ToList() });
            });
        }
    }
}
