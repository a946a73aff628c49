// Stands in for the bank's back end: the transfer form's calendar, UdbTransferService.GetHolidayDates
// (014, GET api/Transfers/HolidayDates): the bank's holidays, each of the seed's (its month and day) in this year
// and the next, so that the days ahead of today always have them; the tax years open
// for IRA contributions (the seed's contributionYears); and the day a
// repeating scheduled transfer is sent next, at its frequency; a scheduled transfer's details (the details screen's,
// and the rename warning's: the accounts it leaves from and goes to).
using System;
using System.Linq;
using Jalvitor.Udb.Models.Enums;
using Jalvitor.Udb.Models.Transfers.Enums;
using Jalvitor.Udb.Models.Transfers;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using static UdbBackend.Program;

namespace UdbBackend
{
    internal static class TransferRoutes
    {
        public static void Map(WebApplication app, BackendState state)
        {
            app.MapGet("/api/Transfers/HolidayDates", (HttpContext context) =>
            {
                User(context, state);
                var years = new[] { DateTime.Today.Year, DateTime.Today.Year + 1 };
                return Json(new HolidayDates { Dates = years.SelectMany(year => state.Holidays.Select(day => new DateTime(year, day.Month, day.Day))).Distinct().OrderBy(day => day).ToList() });
            });

            // UdbTransferService.GetContributionYears: the tax years open for IRA contributions today.
            app.MapGet("/api/Transfers/ContributionYears", (HttpContext context) =>
            {
                User(context, state);
                return Json(state.ContributionYears.Where(y => y.StartDate <= DateTime.Today && DateTime.Today <= y.EndDate).ToList());
            });

            // UdbTransferService.GetScheduledTransferDetailsV2 (ScheduledDetailsRequest): the details of one scheduled transfer
            // (the transfer, or its TransactionID), else of the account's scheduled transfers (BankAccountId), which the
            // details screen reads again after a deletion to see what is left.
            app.MapPost("/api/Transfers/Schedule/{type:int}", async (HttpContext context, int type) =>
            {
                var user = User(context, state);
                var request = await Body<ScheduledDetailsRequest>(context.Request) ?? throw new BackendException(400, "A scheduled transfer is required.");
                long id = request.ScheduledTransfer?.Id > 0 ? request.ScheduledTransfer.Id : long.TryParse(request.TransactionID, out var parsed) ? parsed : 0;
                lock (state.Sync)
                {
                    // None when it is no longer held (the re-read after a deletion counts nothing left).
                    var items = user.ScheduledTransfers.Where(s => s.Id == id).ToList();
                    return Json(new ScheduledDetailsResponse { scheduledTransferDetails = items.Select(s => Details(user, s)).ToList() });
                }
            });

            // UdbTransferService.GetScheduledTransferDetails (the transfer in the body): the account it leaves from by its
            // number's last four digits (masked as the app masks them, "*0001"), the account it goes to, and its details.
            app.MapPost("/api/Transfers/Schedule/{accountId:int}/Detail", async (HttpContext context, int accountId) =>
            {
                var user = User(context, state);
                var transfer = await Body<ScheduledTransfer>(context.Request) ?? throw new BackendException(400, "A scheduled transfer is required.");
                lock (state.Sync)
                {
                    var scheduled = user.ScheduledTransfers.FirstOrDefault(s => s.Id == transfer.Id) ?? throw new BackendException(404, "The scheduled transfer was not found.");
                    var from = user.Accounts.First(a => a.Id == scheduled.FromAccountId);
                    var to = user.Accounts.First(a => a.Id == scheduled.ToAccountId);
                    return Json(new ScheduledDetailsResponse { FromAccountNumberLast4 = "*" + from.AccountNumber[^4..], ExternalToAccountNickname = to.Name, TransferDetails = Details(user, scheduled) });
                }
            });
        }

        private static ScheduledTransferDetails Details(UserRecord user, ScheduledRecord s)
        {
            var from = user.Accounts.First(a => a.Id == s.FromAccountId);
            var to = user.Accounts.First(a => a.Id == s.ToAccountId);
            return new ScheduledTransferDetails
            {
                ScheduledTransferId = s.Id,
                NextTransferDate = s.Date,
                Amount = s.Amount,
                Frequency = s.Frequency,
                Status = TransferLifecycleStatus.SCHEDULED,
                From = new ScheduledTransferParty { ID = from.Id.ToString(), Name = from.Name },
                To = new ScheduledTransferParty { ID = to.Id.ToString(), Name = to.Name }
            };
        }

        /// <summary>The day after <paramref name="date"/> that a transfer of this frequency is sent.</summary>
        internal static DateTime Next(DateTime date, TransferFrequency frequency) => frequency switch
        {
            TransferFrequency.Weekly => date.AddDays(7),
            TransferFrequency.EveryTwoWeeks => date.AddDays(14),
            TransferFrequency.EveryFourWeeks => date.AddDays(28),
            TransferFrequency.Monthly => date.AddMonths(1),
            TransferFrequency.EveryThreeMonths => date.AddMonths(3),
            TransferFrequency.EverySixMonths => date.AddMonths(6),
            _ => date.AddYears(1)
        };
    }
}
