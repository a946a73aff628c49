// Stands in for the bank's document archive (ECM) and disclosure services, the routes
// EnrollDisclosureDocumentService (014) calls for the disclosures' review (ReviewDisclosuresViewModel):
// GET api/ECM/application/{id}/documents lists the archive's document kinds (ECMDocumentTypeEnum) with
// their download addresses; GET api/ECM/application/{id}/document/{code} makes the application's
// document of a kind the first time it is asked (a PDF, UdbRoutes.Pdf), then gives the same one, and
// .../version-date the date it was made; DELETE api/ECM/application/{id}/documents drops the documents
// made; POST api/Disclosure/SetDisclosuresForApplication/{id} saves the application's accepted
// disclosures when every document made for it is among them, accepted (else 400, nothing saved), and
// GET api/Disclosure/GetDisclosuresForApplication/{id} gives those saved; POST
// api/Application/{id}/abandon-pending-email records the e-mail asked for an application left pending.
// The trading wizard's state of the investment profile (EnrollRoutes) reads whether the disclosures are saved.
// Each route answers 404 for an application none of the users holds.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using Jalvitor.Udb.Models.Enrollment.EnrollDisclosureDocument;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using static UdbBackend.Program;

namespace UdbBackend
{
    internal static class ECMDisclosureRoutes
    {
        /// <summary>The documents made per application (by kind's code), the disclosures saved, the e-mails asked.</summary>
        private sealed class ECMState
        {
            public Dictionary<Guid, Dictionary<string, (ECMDisclosureDocumentResponse Document, DateTime Made)>> Documents { get; } = new Dictionary<Guid, Dictionary<string, (ECMDisclosureDocumentResponse, DateTime)>>();
            public Dictionary<Guid, List<DetailDisclosure>> Saved { get; } = new Dictionary<Guid, List<DetailDisclosure>>();
            public List<Guid> PendingEmails { get; } = new List<Guid>();
        }

        private static readonly ConditionalWeakTable<BackendState, ECMState> States = new ConditionalWeakTable<BackendState, ECMState>();

        private static ECMDocumentTypeEnum? Kind(string code)
            => Enum.GetValues(typeof(ECMDocumentTypeEnum)).Cast<ECMDocumentTypeEnum>().Select(k => (ECMDocumentTypeEnum?)k).FirstOrDefault(k => k.Value.GetIdentityString() == code);

        private static string Title(ECMDocumentTypeEnum kind) => Regex.Replace(kind.ToString(), "(?<=[a-z])(?=[A-Z])", " ");

        /// <summary>Whether the application's disclosures are saved, accepted (the trading wizard's documents section done).</summary>
        internal static bool Accepted(BackendState state, Guid applicationId)
            => States.TryGetValue(state, out var ecm) && ecm.Saved.ContainsKey(applicationId);

        public static void Map(WebApplication app, BackendState state)
        {
            var ecm = States.GetOrCreateValue(state);

            void application(Guid applicationId)
            {
                if (!state.Users.Any(user => user.Applications.Any(a => a.ApplicationId == applicationId)))
                    throw new BackendException(404, "No such application.");
            }

            app.MapGet("/api/ECM/application/{applicationId:guid}/documents", (HttpContext context, Guid applicationId) =>
            {
                lock (state.Sync)
                {
                    application(applicationId);
                    var address = $"{context.Request.Scheme}://{context.Request.Host}/api/ECM/application/{applicationId}/document/";
                    return Json(new Jalvitor.Udb.Mobile.Core.Models.Cache.AllECMDisclosuresResponseDataModel
                    {
                        ApplicationId = applicationId,
                        DocumentVersion = "1",
                        UniqueIdentifierPrivacyPolicy = ECMDocumentTypeEnum.PrivacyPolicyAgreement.GetIdentityString() + "-" + applicationId.ToString("N"),
                        ECMDocumentsList = Enum.GetValues(typeof(ECMDocumentTypeEnum)).Cast<ECMDocumentTypeEnum>().Select(kind => new ECMDisclosure
                        {
                            Name = kind.ToString(),
                            DisplayName = Title(kind),
                            Version = "1",
                            ShouldShow = true,
                            ECMDocType = kind.GetIdentityString(),
                            DisclosureDownloadDataModel = new DisclosureDownloadDataModel { DocumentURLModel = new DocumentURLModel { URL = address + kind.GetIdentityString() + "/pdf", OriginalTitle = Title(kind) } }
                        }).ToList()
                    });
                }
            });

            (ECMDisclosureDocumentResponse Document, DateTime Made) document(Guid applicationId, string code)
            {
                application(applicationId);
                var kind = Kind(code) ?? throw new BackendException(404, "No document of that kind.");
                if (!ecm.Documents.TryGetValue(applicationId, out var made))
                    ecm.Documents[applicationId] = made = new Dictionary<string, (ECMDisclosureDocumentResponse, DateTime)>();
                if (!made.TryGetValue(code, out var entry))
                    made[code] = entry = (new ECMDisclosureDocumentResponse
                    {
                        DocumentId = Guid.NewGuid(),
                        ECMDocType = code,
                        Title = Title(kind),
                        Version = "1",
                        PDFBinary = Convert.ToBase64String(UdbRoutes.Pdf(Title(kind) + " - " + applicationId))
                    }, DateTime.UtcNow.Date);
                return entry;
            }

            app.MapGet("/api/ECM/application/{applicationId:guid}/document/{code}", (Guid applicationId, string code) =>
            {
                lock (state.Sync)
                    return Json(document(applicationId, code).Document);
            });

            app.MapGet("/api/ECM/application/{applicationId:guid}/document/{code}/pdf", (Guid applicationId, string code) =>
            {
                lock (state.Sync)
                {
                    var made = document(applicationId, code).Document;
                    return Results.File(Convert.FromBase64String(made.PDFBinary), "application/pdf", made.Title + ".pdf");
                }
            });

            app.MapGet("/api/ECM/application/{applicationId:guid}/document/{code}/version-date", (Guid applicationId, string code) =>
            {
                lock (state.Sync)
                    return Json(document(applicationId, code).Made);
            });

            app.MapDelete("/api/ECM/application/{applicationId:guid}/documents", (Guid applicationId) =>
            {
                lock (state.Sync)
                {
                    application(applicationId);
                    return Json(ecm.Documents.Remove(applicationId));
                }
            });

            app.MapPost("/api/Disclosure/SetDisclosuresForApplication/{applicationId:guid}", async (HttpContext context, Guid applicationId) =>
            {
                var disclosures = await Body<List<DetailDisclosure>>(context.Request) ?? new List<DetailDisclosure>();
                lock (state.Sync)
                {
                    application(applicationId);
                    ecm.Documents.TryGetValue(applicationId, out var made);
                    var shown = made?.Values.Select(entry => entry.Document.DocumentId).ToList() ?? new List<Guid>();
                    var accepted = disclosures.Where(d => d.Accepted).Select(d => d.DisclosureId).ToList();
                    if (disclosures.Count == 0 || disclosures.Any(d => !d.Accepted) || shown.Any(id => !accepted.Contains(id)))
                        throw new BackendException(400, "Every disclosure of the application must be accepted.");
                    ecm.Saved[applicationId] = disclosures;
                    return Json(new Jalvitor.Udb.Models.Enrollment.JalvitorResult.JalvitorResult { Success = true });
                }
            });

            app.MapGet("/api/Disclosure/GetDisclosuresForApplication/{applicationId:guid}", (Guid applicationId) =>
            {
                lock (state.Sync)
                {
                    application(applicationId);
                    return Json(ecm.Saved.TryGetValue(applicationId, out var saved) ? saved : new List<DetailDisclosure>());
                }
            });

            app.MapPost("/api/Application/{applicationId:guid}/abandon-pending-email", (Guid applicationId) =>
            {
                lock (state.Sync)
                {
                    application(applicationId);
                    ecm.PendingEmails.Add(applicationId);
                    return Json(new Jalvitor.Udb.Models.Enrollment.JalvitorResult.JalvitorResult { Success = true });
                }
            });
        }
    }
}
