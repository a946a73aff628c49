// Stands in for the bank's back end: the help centre's pages and the message centre. BankSiteUrl/<path>
// is the bank site's guide page the help centre's guides open (LandingGuidesViewModel.OpenBank): a plain
// page each. api/customer-cases/by-status/new (UdbMessageCenterService.GetUnreadMessages) lists the
// signed-in customer's message threads whose status is New, as { Results: [...] }, each with their count (MetaData.Count). api/customer-cases/{id} is a
// thread's case (by its id or number) with its messages, the first the thread's summary; a reply is added to it
// (customer-cases/{id}/messages, the message's JSON payload, or messages-with-attachment, a form with the file), and
// customer-cases-status/{id}/{status} sets its status. A new case (POST api/customer-cases) is a new thread, its
// subject the request's (else its category), answered as { Results: [{ CustomerCaseId }] }; its first message follows
// (one with no message is refused, no case made).
// customer-cases/{id}/attachments/{docId}/share records the share of a file the case holds. api/questions lists the
// message centre's topics from the seed (supportQuestions), or those under a topic (?parentId=); a title's address is
// its page here (active/SecureMessages/SecureMessages.aspx?topic=, a plain page; ?account= an account row's).
using System;
using System.Collections.Generic;
using System.Linq;
using Jalvitor.Udb.Models.MessageCenter;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Newtonsoft.Json.Linq;
using static UdbBackend.Program;

namespace UdbBackend
{
    internal static class HelpRoutes
    {
        public static void Map(WebApplication app, BackendState state)
        {
            app.MapGet("/BankSiteUrl/{**path}", (string path) => Results.Content($"<html><body><h1>{path}</h1></body></html>", "text/html"));

            // A topic's (the title's address) or an account's (the message support's account row) secure messages page: a plain page.
            app.MapGet("/active/SecureMessages/SecureMessages.aspx", (string topic, string account) => Results.Content($"<html><body><h1>Secure Messages</h1><p>{topic ?? account}</p></body></html>", "text/html"));

            // The message centre's topics: the titles (each with its page's full address on this host), or the subtitles
            // (else the questions) under the title or subtitle given.
            app.MapGet("/api/questions", (HttpContext context, int? parentId) =>
            {
                if (parentId == null)
                    return Json(state.SupportQuestions.Select(q =>
                    {
                        var title = ModelJson.Deserialize<Question>(ModelJson.Serialize(q));
                        title.Url = q.Url == null ? null : $"{context.Request.Scheme}://{context.Request.Host}{q.Url}";
                        return title;
                    }).ToList());
                var parent = state.SupportQuestions.FirstOrDefault(q => q.Id == parentId)
                    ?? state.SupportQuestions.SelectMany(q => q.Subtitles).FirstOrDefault(q => q.Id == parentId);
                return parent == null ? Results.NotFound() : Json(parent.Subtitles.Count > 0 ? parent.Subtitles : parent.Questions ?? new List<Question>());
            });

            app.MapGet("/api/customer-cases/by-status/{status}", (HttpContext context, string status) =>
            {
                var user = User(context, state);
                lock (state.Sync)
                {
                    var found = user.Messages.Where(m => string.Equals(m.Status, status, StringComparison.OrdinalIgnoreCase)).ToList();
                    // Each result carries the count too (MetaData.Count, which GetExternalMessageCount reads); none: no content.
                    return found.Count == 0 ? Results.NoContent() : Json(new { Results = found.Select(m => { var item = JObject.Parse(ModelJson.Serialize(m)); item["MetaData"] = new JObject { ["Count"] = found.Count }; return item; }) });
                }
            });

            app.MapGet("/api/customer-cases/{caseId}", (HttpContext context, string caseId) =>
            {
                var user = User(context, state);
                lock (state.Sync)
                    return Case(user, caseId) is MessageDetailResponse found ? Json(found) : Results.NotFound();
            });

            app.MapPost("/api/customer-cases/{caseId}/messages", async (HttpContext context, string caseId) =>
            {
                var user = User(context, state);
                var request = await Body<MessageRequest>(context.Request);
                var payload = ModelJson.Deserialize<SecureMessageTextPayload>(request?.Payload ?? "{}");
                lock (state.Sync)
                    return AddMessage(user, caseId, payload?.MessageText, null);
            });

            app.MapPost("/api/customer-cases/{caseId}/messages-with-attachment", async (HttpContext context, string caseId) =>
            {
                var user = User(context, state);
                var form = await context.Request.ReadFormAsync();
                var payload = ModelJson.Deserialize<SecureMessageTextPayload>(ModelJson.Deserialize<MessageRequest>(form["json"])?.Payload ?? "{}");
                var file = form.Files.GetFile("file");
                lock (state.Sync)
                    return AddMessage(user, caseId, payload?.MessageText, file == null ? null : new MessageAttachment { FileId = Guid.NewGuid().ToString("N"), FileName = (string)form["filename"] ?? file.FileName, FileSize = file.Length, CreatedDate = DateTime.Now });
            });

            // A file of the case shared by the customer: known when the case holds it.
            app.MapPost("/api/customer-cases/{caseId}/attachments/{docId}/share", (HttpContext context, string caseId, string docId) =>
            {
                var user = User(context, state);
                lock (state.Sync)
                    return Case(user, caseId) is MessageDetailResponse found && found.Attachments.Any(a => a.FileId == docId)
                        ? Json(new MessageFileResponse { Success = true }) : Results.NotFound();
            });

            app.MapPost("/api/customer-cases", async (HttpContext context) =>
            {
                var user = User(context, state);
                var request = await Body<CreateCaseRequest>(context.Request);
                // A case opens with its first message (the description): none is refused first.
                if (string.IsNullOrWhiteSpace(request?.Description))
                    throw new BackendException(StatusCodes.Status400BadRequest, "A message is required.");
                lock (state.Sync)
                {
                    var number = 1001;
                    while (user.Messages.Any(m => m.CaseNumber == number.ToString()))
                        number++;
                    var thread = new Message { Id = "CASE-" + number, CaseNumber = number.ToString(), Subject = request?.Subject ?? request?.Category, Summary = request?.Description, Status = "New", CreatedDate = DateTime.Now, LastActivityDate = DateTime.Now };
                    user.Messages.Add(thread);
                    user.Cases.Add(new MessageDetailResponse { Id = thread.Id, CaseNumber = thread.CaseNumber, Subject = thread.Subject, Status = thread.Status, Attachments = new List<MessageAttachment>(), Messages = new List<CaseMessage>() });
                    return Json(new { Results = new[] { new { CustomerCaseId = number } } });
                }
            });

            app.MapPut("/api/customer-cases-status/{caseId}/{status}", (HttpContext context, string caseId, string status) =>
            {
                var user = User(context, state);
                lock (state.Sync)
                {
                    if (Case(user, caseId) is not MessageDetailResponse found)
                        return Results.NotFound();
                    found.Status = status;
                    user.Messages.First(m => m.Id == found.Id).Status = status;
                    return Results.Ok();
                }
            });
        }

        /// <summary>The thread's case (by its id or number), made from the thread the first time: its summary is its first message.</summary>
        private static MessageDetailResponse Case(UserRecord user, string caseId)
        {
            var thread = user.Messages.FirstOrDefault(m => m.Id == caseId || m.CaseNumber == caseId);
            if (thread == null)
                return null;
            var found = user.Cases.FirstOrDefault(c => c.Id == thread.Id);
            if (found == null)
                user.Cases.Add(found = new MessageDetailResponse
                {
                    Id = thread.Id,
                    CaseNumber = thread.CaseNumber,
                    Subject = thread.Subject,
                    Status = thread.Status,
                    Attachments = new List<MessageAttachment>(),
                    Messages = new List<CaseMessage> { new CaseMessage { MessageSubject = thread.Subject, MessageBody = thread.Summary, MessageDate = thread.LastActivityDate } },
                });
            return found;
        }

        /// <summary>Adds the customer's message (and its file) to the case; refused when it has no text.</summary>
        private static IResult AddMessage(UserRecord user, string caseId, string text, MessageAttachment attachment)
        {
            if (string.IsNullOrWhiteSpace(text))
                throw new BackendException(StatusCodes.Status400BadRequest, "A message is required.");
            if (Case(user, caseId) is not MessageDetailResponse found)
                return Results.NotFound();
            found.Messages.Add(new CaseMessage { MessageSubject = found.Subject, MessageBody = text, MessageDate = DateTime.Now, MessageOwner = $"{user.FirstName} {user.LastName}" });
            if (attachment != null)
                found.Attachments.Add(attachment);
            user.Messages.First(m => m.Id == found.Id).LastActivityDate = DateTime.Now;
            return Json(new { Results = new[] { new { MessageId = found.Messages.Count } } });
        }
    }
}
