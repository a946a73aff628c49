// Stands in for the bank's back end: the enrollment's identity users (EnrollUserService, 014):
// api/identity/users/{token} (POST) creates the online-banking user of the enrollment token;
// and the managed portfolio's goals (EnrollManagedPortfolioService, 014): api/managedportfolio/investmentgoals/{applicationId}
// answers the goals question's options from the seed; the trading financial information (EnrollTradingSecuritiesService,
// EnrollTradingService, 014): api/trading/catalog/financial-information answers the choices of the seed's profile list
// of that name, api/application/{id}/trading/financial-information gives (GET) and keeps (POST) an application's.
using System;
using Jalvitor.Udb.Models.Enrollment.JalvitorResult;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using static UdbBackend.Program;

namespace UdbBackend
{
    internal static class EnrollRoutes
    {
        public static void Map(WebApplication app, BackendState state)
        {
            app.MapGet("/api/trading/catalog/financial-information", () =>
                Results.Content(state.ProfileLists["financialInformation"].ToString(Newtonsoft.Json.Formatting.None), "application/json"));

            app.MapGet("/api/application/{applicationId:guid}/trading/financial-information", (Guid applicationId) =>
            {
                var catalog = state.ProfileLists["financialInformation"].ToObject<Jalvitor.Udb.Models.Enrollment.Catalog.TradingSecurities.FinancialInformationCatalog>();
                Jalvitor.Udb.Models.Enrollment.Catalog.SimpleCatalog entry(System.Collections.Generic.List<Jalvitor.Udb.Models.Enrollment.Catalog.SimpleCatalog> list, string value)
                    => System.Linq.Enumerable.FirstOrDefault(list, c => value != null && (c.Id == value || c.description == value));
                lock (state.Sync)
                {
                    state.SavedFinancialInformation.TryGetValue(applicationId, out var saved);
                    return Json(new Jalvitor.Udb.Models.Enrollment.Trading.TradingFinancialInformation
                    {
                        AnnualIncome = entry(catalog.AnnualIncomes, saved?.AnnualIncome),
                        TotalNetWorth = entry(catalog.TotalNetWorths, saved?.TotalNetWorth),
                        LiquidNetWorth = entry(catalog.LiquidNetWorths, saved?.LiquidNetWorth),
                        SourceOfFunds = entry(catalog.SourcesOfFunds, saved?.SourceOfFunds),
                        TaxBrackets = entry(catalog.TaxBrackets, saved?.TaxBrackets),
                        FieldEdited = saved?.FieldEdited,
                        DescriptionFieldEdited = saved?.DescriptionFieldEdited
                    });
                }
            });

            app.MapPost("/api/application/{applicationId:guid}/trading/financial-information", async (HttpContext context, Guid applicationId) =>
            {
                var save = await Body<Jalvitor.Udb.Models.Enrollment.Trading.TradingFinancialInformationSave>(context.Request);
                lock (state.Sync)
                {
                    state.SavedFinancialInformation.TryGetValue(applicationId, out var saved);
                    saved ??= new Jalvitor.Udb.Models.Enrollment.Trading.TradingFinancialInformationSave();
                    saved.AnnualIncome = save.AnnualIncome ?? saved.AnnualIncome;
                    saved.TotalNetWorth = save.TotalNetWorth ?? saved.TotalNetWorth;
                    saved.LiquidNetWorth = save.LiquidNetWorth ?? saved.LiquidNetWorth;
                    saved.SourceOfFunds = save.SourceOfFunds ?? saved.SourceOfFunds;
                    saved.TaxBrackets = save.TaxBrackets ?? saved.TaxBrackets;
                    saved.FieldEdited = save.FieldEdited;
                    saved.DescriptionFieldEdited = save.DescriptionFieldEdited;
                    state.SavedFinancialInformation[applicationId] = saved;
                    return Json(new Jalvitor.Udb.Models.Enrollment.Trading.TradingFinancialInformationSaveResponse { Success = true, Data = saved });
                }
            });

            app.MapPost("/api/identity/users/{token:guid}", (Guid token) =>
            {
                bool created;
                lock (state.Sync) created = state.IdentityUsers.Add(token);
                return created
                    ? Json(new JalvitorResult { Success = true, Code = StatusCodes.Status200OK })
                    : Json(new JalvitorResult { Code = StatusCodes.Status409Conflict, ErrorMessage = "The token's user exists." }, StatusCodes.Status409Conflict);
            });

            app.MapGet("/api/managedportfolio/investmentgoals/{applicationId:guid}", (Guid applicationId) =>
            {
                lock (state.Sync) return Json(state.InvestmentGoals);
            });
        }
    }
}
