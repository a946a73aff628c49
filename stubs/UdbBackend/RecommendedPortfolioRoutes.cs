// Stands in for the bank's managed portfolio enrolment back end at the recommended portfolio step
// (EnrollManagedPortfolioService, 014): POST api/managedportfolio/suggested-percentage answers the allocation's
// sub-types with the portfolio type their stock weight makes (the model of that stock share in tens: 1 all bonds
// to 11 all stocks; no sub-types, or weights above 100 in all, are refused with 400); PUT
// api/managedportfolio/investing/{applicationId} keeps the portfolio's investing details on the application;
// GET api/managedportfolio/applications/{applicationId} answers the portfolio kept (404 while none);
// PUT api/managedportfolio/nextstep/{applicationId}/{skipHistory} keeps the risk score sent and answers the step
// the application is at: the review and submit once its investing details are kept, else the recommended portfolio.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Jalvitor.Udb.Models.Enrollment.EnrollWorkflow;
using Jalvitor.Udb.Models.Enrollment.JalvitorResult;
using Jalvitor.Udb.Models.Enrollment.ManagedPortfolio;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using static UdbBackend.Program;

namespace UdbBackend
{
    internal static class RecommendedPortfolioRoutes
    {
        private sealed class PortfolioState
        {
            public Dictionary<Guid, ApplicationPortfolio> Portfolios { get; } = new Dictionary<Guid, ApplicationPortfolio>();
            public Dictionary<Guid, RiskScoreRequest> RiskScores { get; } = new Dictionary<Guid, RiskScoreRequest>();
        }

        private static readonly ConditionalWeakTable<BackendState, PortfolioState> States = new ConditionalWeakTable<BackendState, PortfolioState>();

        public static void Map(WebApplication app, BackendState state)
        {
            var kept = States.GetOrCreateValue(state);

            app.MapPost("/api/managedportfolio/suggested-percentage", async (HttpContext context) =>
            {
                var allocation = await Body<AssetAllocationCollection>(context.Request);
                if (allocation?.SubTypes == null || allocation.SubTypes.Count == 0 || allocation.SubTypes.Sum(s => s.OptimalRiskWeight) > 100)
                    return Results.BadRequest();
                var stock = allocation.SubTypes.Where(s => string.Equals(s.AssetClassKey, "Stock", StringComparison.OrdinalIgnoreCase)).Sum(s => s.OptimalRiskWeight);
                var portfolioType = (int)Math.Round(stock / 10, MidpointRounding.AwayFromZero) + 1;
                foreach (var subType in allocation.SubTypes)
                    subType.PortfolioType_Original_Id = portfolioType;
                return Json(new SuggestedPercentageResult { SubTypes = allocation.SubTypes });
            });

            app.MapPut("/api/managedportfolio/investing/{applicationId:guid}", async (Guid applicationId, HttpContext context) =>
            {
                var portfolio = await Body<ApplicationPortfolio>(context.Request);
                if (portfolio == null)
                    return Results.BadRequest();
                lock (state.Sync)
                    kept.Portfolios[applicationId] = portfolio;
                return Json(new JalvitorResult { Success = true });
            });

            app.MapGet("/api/managedportfolio/applications/{applicationId:guid}", (Guid applicationId) =>
            {
                lock (state.Sync)
                    return kept.Portfolios.TryGetValue(applicationId, out var portfolio) ? Json(portfolio) : Results.NotFound();
            });

            app.MapPut("/api/managedportfolio/nextstep/{applicationId:guid}/{skipHistory}", async (Guid applicationId, HttpContext context) =>
            {
                var riskScore = await Body<RiskScoreRequest>(context.Request);
                lock (state.Sync)
                {
                    if (riskScore != null)
                        kept.RiskScores[applicationId] = riskScore;
                    return Json(new WorkflowBackResponse { CurrentLocation = kept.Portfolios.ContainsKey(applicationId) ? "portfolioReviewAndSubmit" : "recommendedPortfolio" });
                }
            });
        }
    }
}
