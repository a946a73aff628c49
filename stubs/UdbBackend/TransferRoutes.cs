// Stands in for the bank's back end: the transfer form's calendar, UdbTransferService.GetHolidayDates
// (014, GET api/Transfers/HolidayDates): the bank's holidays, as the seed lists them.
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
    }
}
