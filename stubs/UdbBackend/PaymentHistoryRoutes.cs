// Stands in for the bank's back end: a payee's payment history, the route UdbPaymentService (014)
// reads (GET udb/payees/payment-history?payeeId=&startDate=&endDate=&recipient=). The history is
// the bill payments taken from the user's accounts for that payee (the postings the payments made),
// newest first, within the dates when they are given; each is processed (taken on its day).
using System;
using System.Linq;
using Jalvitor.Udb.Models.Payees;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using static UdbBackend.Program;

namespace UdbBackend
{
    internal static class PaymentHistoryRoutes
    {
        public static void Map(WebApplication app, BackendState state)
        {
            app.MapGet("/udb/payees/payment-history", (HttpContext context, long payeeId, DateTime? startDate, DateTime? endDate) =>
            {
                var user = User(context, state);
                lock (state.Sync)
                {
                    var payee = user.Payees.FirstOrDefault(p => p.PayeeId == payeeId) ?? throw new BackendException(404, "The payee was not found.");
                    var description = BackendState.BillPaymentDescription(payee);
                    var history = user.Transactions
                        .Where(t => t.Description == description && t.Amount < 0)
                        .Where(t => (startDate == null || t.Date.Date >= startDate.Value.Date) && (endDate == null || t.Date.Date <= endDate.Value.Date))
                        .OrderByDescending(t => t.Date)
                        .Select(t =>
                        {
                            var account = state.Account(user, t.AccountId);
                            return new PaymentHistory
                            {
                                PaymentId = t.Id,
                                ConfirmationNumber = t.Id,
                                Amount = -t.Amount,
                                ProcessingDate = t.Date,
                                DeliveryDate = t.Date,
                                AccountCode = account?.AccountNumber,
                                AccountName = account?.Name,
                                CurrentState = new PaymentState { StateDate = t.Date, DisplayName = "Processed" },
                                PayeeInformation = new PaymentHistoryPayeeInformation { PayeeId = payee.PayeeId, PayeeName = payee.DisplayName, NickName = payee.NickName }
                            };
                        }).ToList();
                    return Json(history);
                }
            });
        }
    }
}
