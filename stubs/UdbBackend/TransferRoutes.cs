// Stands in for the bank's back end: the transfer form's calendar, UdbTransferService.GetHolidayDates
// (014, GET api/Transfers/HolidayDates): the bank's holidays, as the seed lists them; and the day a
// repeating scheduled transfer is sent next, at its frequency.
using System;
using Jalvitor.Udb.Models.Enums;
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
                return Json(new HolidayDates { Dates = state.Holidays });
            });
        }

        /// <summary>The day after <paramref name="date"/> that a transfer of this frequency is sent.</summary>
        internal static DateTime Next(DateTime date, TransferFrequency frequency) => frequency switch
        {
            TransferFrequency.Weekly => date.AddDays(7),
            TransferFrequency.EveryTwoWeeks => date.AddDays(14),
            TransferFrequency.Monthly => date.AddMonths(1),
            TransferFrequency.EveryThreeMonths => date.AddMonths(3),
            TransferFrequency.EverySixMonths => date.AddMonths(6),
            _ => date.AddYears(1)
        };
    }
}
