// Stands in for the bank's enrollment cache (EnrollWorkflowService.Cache, 014; the home address step): one cache per
// back end, made on first use. GET api/Workflow/cache/{id or "current"}/{record} answers its addresses
// (AddApplicantAddressResponseDataModel), its information (EnrollInfoResponseModel: the open savings journey) or the
// enrollment (EnrollmentResponse); POST .../{id}/addresses keeps the applicant's addresses (each with a line, a city, a
// state and a five-digit ZIP code, else 400; one with no relation is the home address) and answers them; PUT
// .../{id}/moveback sends the journey's workflow back to the step asked and answers the step after it (or the custom
// step given) with the kept addresses, asking for the home address's postal form (once an address) when the kept home
// address is none of the seed's addresses; after the addresses, the journey goes on to the application's workflow step
// that follows its address. An unknown cache is 404.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Utilities.Enumerations;
using Jalvitor.Udb.Models.Enrollment.EnrollWorkflow;
using Jalvitor.Udb.Models.Enrollment.Person;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using static UdbBackend.Program;

namespace UdbBackend
{
    internal static class EnrollCacheRoutes
    {
        sealed class EnrollCache
        {
            public Guid Id { get; } = Guid.NewGuid();
            public List<Address> Addresses { get; } = new List<Address>();
            /// <summary>The home addresses whose postal form was asked for (once each).</summary>
            public HashSet<string> PostalFormsAsked { get; } = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        }

        const string Journey = "opensavings";
        /// <summary>The journey's steps: the applicant, the addresses, then the application's workflow step after its address.</summary>
        static readonly string[] JourneySteps = { "personalinformation", Jalvitor.Udb.Mobile.Utilities.Constants.EnrollSteps.AddApplicantAddresses, StepAfter(WorkflowStepEnum.AddressInformation) };

        static string StepAfter(WorkflowStepEnum step)
        {
            var next = Enum.GetValues<WorkflowStepEnum>().SkipWhile(s => s != step).Skip(1).First();
            return typeof(WorkflowStepEnum).GetField(next.ToString()).GetCustomAttribute<System.ComponentModel.DescriptionAttribute>()?.Description ?? next.ToString();
        }
        static readonly ConditionalWeakTable<BackendState, EnrollCache> Caches = new ConditionalWeakTable<BackendState, EnrollCache>();

        public static void Map(WebApplication app, BackendState state)
        {
            EnrollCache cacheOf(string id)
            {
                var cache = Caches.GetValue(state, _ => new EnrollCache());
                return id == "current" || Guid.TryParse(id, out var guid) && guid == cache.Id ? cache : null;
            }

            object addresses(EnrollCache cache) => new
            {
                CacheId = cache.Id.ToString(),
                Addresses = cache.Addresses,
                IsAddressCompleted = cache.Addresses.Count > 0 ? "true" : null
            };

            app.MapGet("/api/Workflow/cache/{cacheId}/{record}", (string cacheId, string record) =>
            {
                lock (state.Sync)
                {
                    var cache = cacheOf(cacheId);
                    if (cache == null)
                        return Results.NotFound();
                    switch (record)
                    {
                        case "AddApplicantAddressResponseDataModel":
                            return Json(addresses(cache));
                        case "EnrollInfoResponseModel":
                            return Json(new { CacheId = cache.Id.ToString(), WorkflowJourneys = new WorkflowJourneys { Journey = Journey } });
                        case "EnrollmentResponse":
                            return Json(new { CacheId = cache.Id.ToString(), Accounts = new object[0] });
                        default:
                            return Results.NotFound();
                    }
                }
            });

            app.MapPost("/api/Workflow/cache/{cacheId}/addresses", async (string cacheId, HttpContext context) =>
            {
                var sent = await Body<List<Address>>(context.Request) ?? new List<Address>();
                lock (state.Sync)
                {
                    var cache = cacheOf(cacheId);
                    if (cache == null)
                        return Results.NotFound();
                    if (sent.Count == 0 || sent.Any(address => string.IsNullOrWhiteSpace(address?.AddrLines?.FirstOrDefault()) || string.IsNullOrWhiteSpace(address.City)
                        || string.IsNullOrWhiteSpace(address.State) || !Regex.IsMatch(address.Zip ?? string.Empty, @"^\d{5}(-?\d{4})?$")))
                        return Results.BadRequest();
                    foreach (var address in sent.Where(address => address.Id == Guid.Empty))
                        address.Id = Guid.NewGuid();
                    // An address sent with no relation is the applicant's home address.
                    foreach (var address in sent.Where(address => !(address.ADDRESSRELATIONTYPES?.Count > 0)))
                        address.ADDRESSRELATIONTYPES = new List<AddressRelationType> { AddressRelationType.HomeAddress };
                    cache.Addresses.Clear();
                    cache.Addresses.AddRange(sent);
                    return Json(addresses(cache));
                }
            });

            app.MapPut("/api/Workflow/cache/{cacheId}/moveback", async (string cacheId, HttpContext context) =>
            {
                var request = await Body<WorkflowBackRequest>(context.Request);
                lock (state.Sync)
                {
                    var cache = cacheOf(cacheId);
                    if (cache == null || request == null)
                        return Results.NotFound();
                    var at = Array.FindIndex(JourneySteps, step => string.Equals(step, request.Step, StringComparison.OrdinalIgnoreCase));
                    var next = !string.IsNullOrWhiteSpace(request.CustomStep) ? request.CustomStep
                        : at >= 0 && at + 1 < JourneySteps.Length ? JourneySteps[at + 1] : null;
                    var home = cache.Addresses.FirstOrDefault(address => address.ADDRESSRELATIONTYPES?.Contains(AddressRelationType.HomeAddress) ?? false);
                    var postal = home == null || state.Users.SelectMany(user => user.Addresses).Any(kept => kept.Address != null
                        && string.Equals(kept.Address.AddressLine1, home.AddrLines?.FirstOrDefault(), StringComparison.OrdinalIgnoreCase)
                        && string.Equals(kept.Address.City, home.City, StringComparison.OrdinalIgnoreCase) && kept.Address.PostalCode == home.Zip)
                        || !cache.PostalFormsAsked.Add($"{home.AddrLines?.FirstOrDefault()}|{home.City}|{home.Zip}");
                    return Json(new WorkflowBackResponse
                    {
                        CacheId = cache.Id.ToString(),
                        WorkflowJourneys = new WorkflowJourneys { Journey = request.Journey ?? Journey },
                        WorkflowData = new WorkflowData { NextStep = next, Addresses = cache.Addresses.ToList(), IsHomeAddressUSPS = !postal },
                        Error = next == null ? $"No step after {request.Step}" : null
                    });
                }
            });
        }
    }
}
