// Stands in for the bank's back end: the billers a payee is added for, the routes UdbPaymentService (014)
// reads (GET udb/payees/biller-group: the seed's biller groups, "TopPopular" the most used;
// GET udb/payees/billers?search=: the billers of every group whose name holds the text).
using System;
using System.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using static UdbBackend.Program;

namespace UdbBackend
{
    internal static class BillPayRoutes
    {
        public static void Map(WebApplication app, BackendState state)
        {
            app.MapGet("/udb/payees/biller-group", (HttpContext context) =>
            {
                User(context, state);
                return Json(state.BillerGroups);
            });

            app.MapGet("/udb/payees/billers", (HttpContext context, string search) =>
            {
                User(context, state);
                return Json(state.BillerGroups.SelectMany(group => group.Billers)
                    .Where(biller => biller.Name.Contains(search ?? string.Empty, StringComparison.OrdinalIgnoreCase))
                    .GroupBy(biller => biller.BillerId).Select(same => same.First()).ToList());
            });
        }
    }
}
