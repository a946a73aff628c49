// Stands in for the bank's back end: the personalized content of the portal's Interaction Studio service
// (001 InteractionStudioService): interactive-studio/v1/content/personalized-pages/retrieval answers a
// page's components (the "offers" page: the seed's decision offers, in their order), and
// interactive-studio/v1/feedback/post counts each experience's impressions and click-throughs.
using System.Collections.Generic;
using System.Linq;
using Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.Components;
using Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.InteractionStudio;
using Jalvitor.Financial.Portal.Api.Core.Domain.InteractionStudio;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Newtonsoft.Json.Linq;
using static UdbBackend.Program;

namespace UdbBackend
{
    internal static class OfferRoutes
    {
        public const string OffersPage = "offers";

        public static void Map(WebApplication app, BackendState state)
        {
            app.MapPost("/interactive-studio/v1/content/personalized-pages/retrieval", async (HttpContext context) =>
            {
                var request = await Body<JObject>(context.Request) ?? new JObject();
                var page = (string)request["page"];
                lock (state.Sync)
                {
                    var components = page == OffersPage ? state.Offers.OrderBy(o => o.Order).ToList() : new List<BaseComponentOutput>();
                    return Json(new PersonalizedContentOutput { ComponentsContents = components });
                }
            });

            // The bank's pages the offers and the products screens link (BaseViewModel.Constants,
            // StringConstants): a plain page each; an offer's image a blank one.
            foreach (var page in new[] { "iAgreeLink", "CobrandingUrl", "DefaultDisclosureLink", "JalvitorFeeScheduleUrl", "NMLSSiteLink", "FinraLink", "SecuritiesInvestorProtectionCorp", "ConnectExternalAccounts" })
                app.MapGet("/" + page, () => Results.Content($"<html><body><h1>{page}</h1></body></html>", "text/html"));
            // The bank's site the application screens link (IApplicationProperties.GetApplicationSiteCoreBaseUrl).
            app.MapGet("/ApplicationSiteCoreBaseUrl/{**path}", (string path) => Results.Content($"<html><body><h1>{path}</h1></body></html>", "text/html"));
            app.MapGet("/BaseImagesFilesUrl/{file}", (string file) => Results.Content("<svg xmlns=\"http://www.w3.org/2000/svg\"/>", "image/svg+xml"));

            app.MapPost("/interactive-studio/v1/feedback/post", async (HttpContext context) =>
            {
                var request = await Body<JObject>(context.Request) ?? new JObject();
                var stats = request["Stats"] as JArray ?? new JArray();
                if (stats.Count == 0)
                    throw new BackendException(StatusCodes.Status400BadRequest, "No stat was sent.");
                lock (state.Sync)
                {
                    foreach (var stat in stats)
                    {
                        var key = ((string)stat["ExperienceId"], (Stat)(int)stat["Stat"]);
                        state.OfferStats[key] = state.OfferStats.TryGetValue(key, out var count) ? count + 1 : 1;
                    }
                }
                return Results.NoContent();
            });
        }
    }
}
