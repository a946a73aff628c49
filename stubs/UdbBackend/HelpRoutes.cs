// Stands in for the bank's back end: the help centre's pages. BankSiteUrl/<path> is the bank site's
// guide page the help centre's guides open (LandingGuidesViewModel.OpenBank): a plain page each.
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace UdbBackend
{
    internal static class HelpRoutes
    {
        public static void Map(WebApplication app, BackendState state)
        {
            app.MapGet("/BankSiteUrl/{**path}", (string path) => Results.Content($"<html><body><h1>{path}</h1></body></html>", "text/html"));
        }
    }
}
