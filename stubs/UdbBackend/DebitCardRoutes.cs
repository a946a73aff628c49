// Stands in for the bank's back end: the signed-in user's debit cards (seed.json's debitCards), as
// UdbDebitCardService (014) asks them: the cards by account (each with its travel notices), a card locked or unlocked
// (activateOrDeactivate: a locked card is a blocked one), reported lost (markHot: the account's open
// cards, or the one named, become hot cards), replaced (the old card closed, a new one issued), a new
// card ordered (for an account the user holds: the new card's mask), a limit change asked, and the card's
// travel notices. A closed card is refused.
using System;
using System.Collections.Generic;
using System.Linq;
using Jalvitor.Udb.Models.DebitCards;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using static UdbBackend.Program;

namespace UdbBackend
{
    internal static class DebitCardRoutes
    {
        /// <summary>The fee of a replacement card the customer asks for.</summary>
        private const double ReplacementFee = 5.00;

        private static DebitCard Card(UserRecord user, int accountId, string cardMask)
        {
            var card = user.DebitCards.Find(c => c.AccountId == accountId && c.CardNumberMask == cardMask) ?? throw new BackendException(404, "The card was not found.");
            if (card.IsClosed)
                throw new BackendException(409, "The card is closed.");
            return card;
        }

        private static DebitCard Issue(UserRecord user, int accountId)
        {
            var account = user.Accounts.Find(a => a.Id == accountId) ?? throw new BackendException(404, "The account was not found.");
            var id = user.DebitCards.Select(c => c.DebitCardId).DefaultIfEmpty(500).Max() + 1;
            var mask = "****" + (id * 7919 % 10000).ToString("0000");
            var card = new DebitCard
            {
                DebitCardId = id, AccountId = accountId, AccountNumber = account.AccountNumber, CardNumberMask = mask,
                DebitCardType = DebitCardType.VISA, DebitCardTypeDescription = "Visa Debit", DebitCardTypeAndLastFourNumbers = "Visa Debit " + mask,
                Status = DebitCardStatus.Active, EmbosName = user.FullName.ToUpperInvariant(), ExpirationDate = DateTime.Today.AddYears(4),
                DisplayExpirationDate = DateTime.Today.AddYears(4).ToString("MM/yy"), OriginalIssueDate = DateTime.Today, LastIssueDate = DateTime.Today,
                POSLimit = 2500, WithdrawalLimit = 500
            };
            user.DebitCards.Add(card);
            return card;
        }

        public static void Map(WebApplication app, BackendState state)
        {
            // GetCardNumbers: udb/cif/{cif}/debitMembership, the signed-in customer's CIF: the cards by account.
            app.MapGet("/udb/cif/{*path}", (HttpContext context, string path) =>
            {
                var user = User(context, state);
                if (!path.EndsWith("debitMembership", StringComparison.Ordinal))
                    return Results.NotFound();
                if (path != user.Cif + "/debitMembership")
                    throw new BackendException(400, "The customer's CIF is required.");
                lock (state.Sync)
                {
                    foreach (var card in user.DebitCards)
                        card.TravelNotifications = user.TravelNotifications.Where(t => t.DebitCardId == card.DebitCardId && !t.IsDeleted).ToList();
                    return Json(user.DebitCards.GroupBy(c => c.AccountId).Select(g => new AccountDebitCard
                    {
                        BankAccountId = g.Key, CardMasked = g.First().CardNumberMask, StatusCode = g.First().Status, DebitCards = g.ToList()
                    }).ToList());
                }
            });

            // The bank's card activation phone numbers (UdbDebitCardService.GetDebitCardActivationPhoneNumber),
            // and its on-line activation page (ElriliaDebitCardService's reference): a plain page.
            app.MapGet("/api/debitCard/activationPhoneNumbers", () => Json(new Newtonsoft.Json.Linq.JObject { ["domestic"] = "555-0142", ["international"] = "555-0143" }));
            app.MapGet("/DebitCardActivationReference", () => Results.Content("<html><body><h1>DebitCardActivationReference</h1></body></html>", "text/html"));
            app.MapGet("/DebitCardReplacementTermsUrl", () => Results.Content("<html><body><h1>DebitCardReplacementTermsUrl</h1></body></html>", "text/html"));

            app.MapGet("/udb/debitMembership/account/{accountId:int}/cardMask/{cardMask}", (HttpContext context, int accountId, string cardMask) =>
            {
                var user = User(context, state);
                lock (state.Sync)
                    return Json(user.DebitCards.Find(c => c.AccountId == accountId && c.CardNumberMask == cardMask) ?? throw new BackendException(404, "The card was not found."));
            });

            app.MapPost("/udb/debitMembership/account/{accountId:int}/cardMask/{cardMask}/activateOrDeactivate", async (HttpContext context, int accountId, string cardMask) =>
            {
                var user = User(context, state);
                var body = await Body<Newtonsoft.Json.Linq.JObject>(context.Request);
                lock (state.Sync)
                {
                    var card = Card(user, accountId, cardMask);
                    card.IsBlocked = !(bool)body["active"];
                    return Json(card);
                }
            });

            app.MapPost("/udb/debitMembership/account/{accountId:int}/markHot", async (HttpContext context, int accountId) =>
            {
                var user = User(context, state);
                var request = await Body<MarkAsHotCardRequest>(context.Request);
                lock (state.Sync)
                {
                    var cards = user.DebitCards.Where(c => c.AccountId == accountId && !c.IsClosed && (string.IsNullOrEmpty(request?.CardMask) || c.CardNumberMask == request.CardMask)).ToList();
                    if (cards.Count == 0)
                        throw new BackendException(404, "The account has no open card.");
                    foreach (var card in cards)
                    {
                        card.Status = DebitCardStatus.HotCard;
                        card.ReasonCode = DebitCardStatusReasonCode.Lost;
                        card.HotCardDate = DateTime.Today;
                        card.IsBlocked = false;
                    }
                    if (request?.ReplaceCard == true)
                        Issue(user, accountId);
                    return Json(cards[0]);
                }
            });

            app.MapGet("/udb/debitMembership/order/debitCard/replace/fee", (HttpContext context) =>
            {
                User(context, state);
                return Json(ReplacementFee);
            });

            // A replacement (charged, or at no charge): the named card is closed as reordered and a new one issued.
            foreach (var route in new[] { "/udb/debitMembership/account/{accountId:int}/order/debitCard/replace", "/udb/debitMembership/account/{accountId:int}/order/debitCard/replace/nocharge" })
                app.MapPost(route, async (HttpContext context, int accountId) =>
                {
                    var user = User(context, state);
                    var request = await Body<ReplaceDebitCard>(context.Request);
                    lock (state.Sync)
                    {
                        var old = user.DebitCards.Find(c => c.AccountId == accountId && c.CardNumberMask == request?.CardMask) ?? throw new BackendException(404, "The card was not found.");
                        if (old.Status != DebitCardStatus.HotCard)
                            old.Status = DebitCardStatus.Reorder;
                        return Json(Issue(user, accountId));
                    }
                });

            app.MapPost("/api/debitCard/order", async (HttpContext context) =>
            {
                var user = User(context, state);
                var request = await Body<OrderDebitCardRequest>(context.Request);
                lock (state.Sync)
                    return Json(new { debitCardMask = Issue(user, request.AccountId).CardNumberMask });
            });

            app.MapPost("/udb/debitMembership/account/{accountId:int}/limits/request", async (HttpContext context, int accountId) =>
            {
                var user = User(context, state);
                var request = await Body<DebitCardLimitChangeRequest>(context.Request);
                lock (state.Sync)
                {
                    var card = Card(user, accountId, request.DebitCardMask);
                    if (request.LimitAmount <= 0 || request.EndDate < request.StartDate)
                        throw new BackendException(400, "The limit or its dates are not valid.");
                    if (request.LimitType == Jalvitor.Udb.Models.DebitCards.Enums.LimitTypeRequestEnum.ATM)
                    { card.TemporaryWithdrawalLimit = request.LimitAmount; card.TempWithdrawalLimitStartDate = request.StartDate; card.TempWithdrawalLimitEndDate = request.EndDate; }
                    else
                    { card.TemporaryPOSLimit = request.LimitAmount; card.TempPOSLimitStartDate = request.StartDate; card.TempPOSLimitEndDate = request.EndDate; }
                    return Json(new RequestLimitChangeResponse
                    {
                        CardMask = request.DebitCardMask, LimitType = request.LimitType, LimitAmount = request.LimitAmount, StartDate = request.StartDate,
                        EndDate = request.EndDate, RequestReason = request.RequestReason, Comments = request.Comments
                    });
                }
            });

            app.MapGet("/udb/travelNotification/debitMembership/{debitCardId:int}", (HttpContext context, int debitCardId) =>
            {
                var user = User(context, state);
                lock (state.Sync)
                    return Json(user.TravelNotifications.Where(t => t.DebitCardId == debitCardId && !t.IsDeleted).ToList());
            });

            app.MapPost("/udb/travelNotification/account/{accountId:int}", async (HttpContext context, int accountId) =>
            {
                var user = User(context, state);
                var request = await Body<TravelNotificationRequest>(context.Request);
                lock (state.Sync)
                {
                    var card = Card(user, accountId, request?.CardMask);
                    var notice = request.TravelNotification ?? throw new BackendException(400, "The travel notice is missing.");
                    if (notice.EndDate < notice.StartDate || notice.EndDate < DateTime.Today)
                        throw new BackendException(400, "The travel dates are not valid.");
                    notice.DebitCardId = card.DebitCardId;
                    notice.TravelId = user.TravelNotifications.Count + 1;
                    user.TravelNotifications.Add(notice);
                    return Json(notice.TravelId);
                }
            });

            app.MapPost("/udb/travelNotification/account/{accountId:int}/delete", async (HttpContext context, int accountId) =>
            {
                var user = User(context, state);
                var request = await Body<TravelNotificationRequest>(context.Request);
                lock (state.Sync)
                {
                    var notice = user.TravelNotifications.Find(t => t.TravelId == request?.TravelNotification?.TravelId) ?? throw new BackendException(404, "The travel notice was not found.");
                    notice.IsDeleted = true;
                    return Json(true);
                }
            });
        }
    }
}
