// Stands in for the bank's back end: the plan and home tiles' reads. The loan payments still due
// (UdbAccountService.GetLoansForPaymentsDueTile, the home's loan payments tile) are the user's
// owed loans (seed.json "loans"), each at its next due day with its monthly payment.
using System;
using System.Linq;
using Jalvitor.Udb.Models.Accounts;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using static UdbBackend.Program;

namespace UdbBackend
{
    internal static class PlanRoutes
    {
        public static void Map(WebApplication app, BackendState state)
        {
            app.MapGet("/api/GetLoansForPaymentsDueTile", (HttpContext context) =>
            {
                var user = User(context, state);
                lock (state.Sync)
                {
                    return Json(user.Loans.Where(loan => loan.PrincipalBalance > 0).Select(loan => new PaymentsDue
                    {
                        DueDate = loan.NextDueDate,
                        LoanNickname = loan.Name,
                        TotalAmountDue = Math.Min(loan.MonthlyPayment, loan.PrincipalBalance),
                        AccountUri = loan.AccountNumber
                    }).ToList());
                }
            });
        }
    }
}
