// Stands in for the bank's back end: the SSN and date of birth step's calls (EnrollUserService, 014).
// GET api/Application/{id}/product gives the products kept for an application (none chosen yet for an
// application of the signed-in user), POST api/Application/product keeps them (refused when none is
// sent) and answers their id; GET api/identity/users/{userName}/application/{id} gives the user's
// credential (its user id) when the user is known; POST api/Bundle/savings bundles an application whose
// products are kept to a credential; GET api/lookup/{list} gives the seed's profile list of that name
// (occupations: each name an entry numbered from 1); POST api/Application/{id}/occupation keeps the applicant's occupation.
using System;
using System.Collections.Generic;
using System.Linq;
using Jalvitor.Udb.Mobile.Models;
using Jalvitor.Udb.Models.Enrollment.Bundling;
using Jalvitor.Udb.Models.Enrollment.Identity;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using static UdbBackend.Program;

namespace UdbBackend
{
    internal static class EnrollProductRoutes
    {
        public static void Map(WebApplication app, BackendState state)
        {
            var products = new Dictionary<Guid, ApplicationProduct>();
            var productIds = new Dictionary<Guid, int>();
            var bundles = new Dictionary<Guid, BundleApplication>();
            var occupations = new Dictionary<Guid, string>();

            app.MapGet("/api/Application/{applicationId:guid}/product", (HttpContext context, Guid applicationId) =>
            {
                var user = User(context, state);
                lock (state.Sync)
                {
                    if (products.TryGetValue(applicationId, out var product))
                        return Json(product);
                    if (user.Applications.Any(a => a.ApplicationId == applicationId))
                        return Json(new ApplicationProduct { ApplicationId = applicationId });
                }
                throw new BackendException(404, "The application was not found.");
            });

            app.MapPost("/api/Application/product", async (HttpContext context) =>
            {
                var product = await Body<ApplicationProduct>(context.Request);
                if (product == null)
                    return Json(new ApplicationProductUpdateResponse { IsSuccessful = false });
                lock (state.Sync)
                {
                    products[product.ApplicationId] = product;
                    if (!productIds.TryGetValue(product.ApplicationId, out var id))
                        productIds[product.ApplicationId] = id = (int)state.NextId();
                    return Json(new ApplicationProductUpdateResponse { IsSuccessful = true, Ids = new List<int> { id } });
                }
            });

            app.MapGet("/api/identity/users/{userName}/application/{applicationId:guid}", (string userName, Guid applicationId) =>
            {
                var user = state.FindUser(userName);
                return Json(new IdentityUserInfo { IsSuccessful = user != null, CredentialId = user?.UserId, RequestId = applicationId.ToString() });
            });

            app.MapPost("/api/Bundle/savings", async (HttpContext context) =>
            {
                var bundle = await Body<BundleApplication>(context.Request);
                lock (state.Sync)
                {
                    var done = bundle != null && bundle.CredentialId > 0 && products.ContainsKey(bundle.ApplicationId);
                    if (done)
                        bundles[bundle.ApplicationId] = bundle;
                    return Json(new BundleProductResponse { IsSuccessful = done });
                }
            });

            // A list of names (the occupations) answers each name as an entry numbered from 1, with its title.
            app.MapGet("/api/lookup/{listName}", (string listName) =>
            {
                if (!state.ProfileLists.TryGetValue(listName, out var list))
                    throw new BackendException(404, "No such list.");
                var entries = list is Newtonsoft.Json.Linq.JArray array && array.All(e => e.Type == Newtonsoft.Json.Linq.JTokenType.String)
                    ? new Newtonsoft.Json.Linq.JArray(array.Select((e, i) => new Newtonsoft.Json.Linq.JObject { ["Id"] = (i + 1).ToString(), ["Title"] = (string)e }))
                    : list;
                return Results.Content(entries.ToString(Newtonsoft.Json.Formatting.None), "application/json");
            });

            app.MapPost("/api/Application/{applicationId:guid}/occupation", async (HttpContext context, Guid applicationId) =>
            {
                var body = await Body<Newtonsoft.Json.Linq.JObject>(context.Request);
                var occupation = (string)body?["Occupation"];
                if (string.IsNullOrWhiteSpace(occupation))
                    throw new BackendException(400, "An occupation is required.");
                lock (state.Sync)
                    occupations[applicationId] = occupation;
                return Json(new { IsSuccessful = true });
            });
        }
    }
}
