// Stands in for the bank's electronic consent services, the routes EnrollDisclosureDocumentService (014)
// calls for the enrollment's electronic consent: GET api/Disclosure/edisclosure/{key} gives the
// electronic disclosure of a product key (made the first time it is asked, then the same);
// POST api/EAccess/register registers an applicant (the request's user name) for e-access and gives
// its access id; POST api/EAccess/{accessId}/agreement gives the agreement's PDF of a known disclosure
// document for a registered access id and keeps the hash the request went with; POST
// api/EAccess/{accessId}/econsent saves the signed consent when its hash is the one the PDF went with
// (else answers false, nothing saved); POST api/Application/{id}/certified-step/{step} marks a step of
// one of the users' applications certified.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using Jalvitor.Udb.Models.Enrollment.Application;
using Jalvitor.Udb.Models.Enrollment.EnrollDisclosureDocument;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using static UdbBackend.Program;

namespace UdbBackend
{
    internal static class EConsentRoutes
    {
        /// <summary>The disclosures by key, the registrations by access id, the PDFs' hashes, the saved consents and certified steps.</summary>
        private sealed class EConsentState
        {
            public Dictionary<string, DetailDisclosure> Disclosures { get; } = new Dictionary<string, DetailDisclosure>();
            public Dictionary<Guid, string> Registrations { get; } = new Dictionary<Guid, string>();
            public Dictionary<Guid, string> PdfHashes { get; } = new Dictionary<Guid, string>();
            public List<EConsentSave> Consents { get; } = new List<EConsentSave>();
            public HashSet<(Guid, string)> CertifiedSteps { get; } = new HashSet<(Guid, string)>();
        }

        private static readonly ConditionalWeakTable<BackendState, EConsentState> States = new ConditionalWeakTable<BackendState, EConsentState>();

        public static void Map(WebApplication app, BackendState state)
        {
            var econsent = States.GetOrCreateValue(state);

            app.MapGet("/api/Disclosure/edisclosure/{key}", (string key) =>
            {
                if (string.IsNullOrWhiteSpace(key))
                    throw new BackendException(404, "No disclosure for an empty key.");
                lock (state.Sync)
                {
                    if (!econsent.Disclosures.TryGetValue(key, out var disclosure))
                        econsent.Disclosures[key] = disclosure = new DetailDisclosure
                        {
                            DisclosureId = Guid.NewGuid(),
                            EDisclosureDocumentDetailId = Guid.NewGuid(),
                            Name = "E-Sign Disclosure and Consent",
                            DisplayName = "E-Sign Disclosure and Consent (" + key + ")",
                            Version = "1"
                        };
                    return Json(disclosure);
                }
            });

            app.MapPost("/api/EAccess/register", async (HttpContext context) =>
            {
                var registration = await Body<EAccessRegistration>(context.Request);
                var name = registration?.Register?.UserName;
                if (string.IsNullOrWhiteSpace(name))
                    throw new BackendException(400, "The applicant to register has no name.");
                var accessId = Guid.NewGuid();
                lock (state.Sync) econsent.Registrations[accessId] = name;
                return Json(new MobileRegResponse { AccessId = accessId });
            });

            app.MapPost("/api/EAccess/{accessId:guid}/agreement", async (HttpContext context, Guid accessId) =>
            {
                var request = await Body<EAgreementRequest>(context.Request);
                lock (state.Sync)
                {
                    if (!econsent.Registrations.TryGetValue(accessId, out var name))
                        throw new BackendException(404, "The access id is not registered.");
                    var disclosure = econsent.Disclosures.Values.FirstOrDefault(d => d.EDisclosureDocumentDetailId == request?.EDisclosureDocumentId)
                        ?? throw new BackendException(404, "No such disclosure document.");
                    if (string.IsNullOrWhiteSpace(request.Hash))
                        throw new BackendException(400, "The agreement's hash is missing.");
                    econsent.PdfHashes[accessId] = request.Hash;
                    return Json(UdbRoutes.Pdf(disclosure.DisplayName + " - " + name));
                }
            });

            app.MapPost("/api/EAccess/{accessId:guid}/econsent", async (HttpContext context, Guid accessId) =>
            {
                var consent = await Body<EConsentSave>(context.Request);
                lock (state.Sync)
                {
                    if (!econsent.Registrations.ContainsKey(accessId))
                        throw new BackendException(404, "The access id is not registered.");
                    var signed = econsent.PdfHashes.TryGetValue(accessId, out var hash) && consent?.Hash == hash;
                    if (signed)
                        econsent.Consents.Add(consent);
                    return Json(signed);
                }
            });

            app.MapPost("/api/Application/{applicationId:guid}/certified-step/{step}", (Guid applicationId, string step) =>
            {
                lock (state.Sync)
                {
                    if (!state.Users.Any(user => user.Applications.Any(a => a.ApplicationId == applicationId)))
                        throw new BackendException(404, "No such application.");
                    econsent.CertifiedSteps.Add((applicationId, step));
                    return Json(new Jalvitor.Udb.Models.Enrollment.JalvitorResult.JalvitorResult { Success = true });
                }
            });
        }
    }
}
