// Stands in for the bank's back end: the managed portfolio goal routes that the client service of 014
// (UdbJalvitorInvestService) calls for the edit goal screen: the number of the user's goals, a goal's new
// name, target amount and date or retirement age and income, an emergency fund's months, and the forecast of
// a goal's account (month by month from its value, the deposits scheduled a month and the model's yearly
// return, alpha or beta, as a percentage; an emergency fund's runs its months with no return). The goals
// come from the seed (a user's "goals"). Every route needs the Bearer token.
using System;
using System.Collections.Generic;
using System.Linq;
using Jalvitor.Udb.Models.JalvitorInvest;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Newtonsoft.Json.Linq;
using static UdbBackend.Program;

namespace UdbBackend
{
    /// <summary>A managed portfolio goal of a seeded user: the milestone with what its kind adds.</summary>
    internal sealed class GoalRecord
    {
        public Milestone Milestone { get; set; }
        public int? RetirementAge { get; set; }
        public string IncomeNeeded { get; set; }
        public DateTime? ProjectedDateOfRetirement { get; set; }
        public int? EmergencyFundMonths { get; set; }
    }

    internal static class GoalRoutes
    {
        public static void Map(WebApplication app, BackendState state)
        {
            app.MapGet("/udb/JalvitorInvest/GetMilestoneCount", (HttpContext context) =>
            {
                var user = User(context, state);
                lock (state.Sync)
                {
                    return Json(user.Goals.Count(g => g.Milestone.DeletedAt == null));
                }
            });

            // A goal's update: the fields the body carries replace the goal's.
            app.MapPost("/udb/JalvitorInvest/UpdateMilestoneInfo", async (HttpContext context, string itemId) =>
            {
                var user = User(context, state);
                var body = await Body<JObject>(context.Request)
                    ?? throw new BackendException(StatusCodes.Status400BadRequest, "The goal's values are required.");
                lock (state.Sync)
                {
                    var goal = Goal(user, itemId);
                    if (body.Value<string>("Name") is string name && name.Length > 0)
                        goal.Milestone.Name = name;
                    if (body["TargetAmount"]?.Type is JTokenType.Float or JTokenType.Integer)
                        goal.Milestone.TargetAmount = body.Value<decimal>("TargetAmount");
                    if (body["TargetDate"]?.Type == JTokenType.Date)
                        goal.Milestone.TargetDate = body.Value<DateTime>("TargetDate");
                    if (body["RetirementAge"]?.Type == JTokenType.Integer)
                        goal.RetirementAge = body.Value<int>("RetirementAge");
                    if (body["IncomeNeeded"]?.Type == JTokenType.String)
                        goal.IncomeNeeded = body.Value<string>("IncomeNeeded");
                    if (body["ProjectedDateOfRetirement"]?.Type == JTokenType.Date)
                        goal.ProjectedDateOfRetirement = body.Value<DateTime>("ProjectedDateOfRetirement");
                    return Json(goal.Milestone);
                }
            });

            app.MapPost("/udb/JalvitorInvest/SetEmergencyFundMonths", (HttpContext context, string itemId, int months) =>
            {
                var user = User(context, state);
                if (months <= 0)
                    throw new BackendException(StatusCodes.Status400BadRequest, "The months must be more than none.");
                lock (state.Sync)
                {
                    var goal = Goal(user, itemId);
                    goal.EmergencyFundMonths = months;
                    return Json(goal.Milestone);
                }
            });

            app.MapPost("/udb/JalvitorInvest/GetMilestoneDetailForecast", async (HttpContext context) =>
            {
                var user = User(context, state);
                var request = await Body<ForecastRequest>(context.Request)
                    ?? throw new BackendException(StatusCodes.Status400BadRequest, "A forecast request is required.");
                lock (state.Sync)
                {
                    var (goal, account) = GoalOfAccount(user, request);
                    var months = MonthsBetween(request.StartDate, request.EndDate ?? request.StartDate.AddYears(1));
                    return Json(Forecast(request.StartDate, account.AccountValue, request.ScheduledDeposits, (request.Alpha ?? request.Beta ?? 0) / 100m, months));
                }
            });

            app.MapPost("/udb/JalvitorInvest/GetRainyDayMilestoneForecast", async (HttpContext context) =>
            {
                var user = User(context, state);
                var request = await Body<ForecastRequest>(context.Request)
                    ?? throw new BackendException(StatusCodes.Status400BadRequest, "A forecast request is required.");
                lock (state.Sync)
                {
                    var (goal, account) = GoalOfAccount(user, request);
                    return Json(Forecast(request.StartDate, account.AccountValue, request.ScheduledDeposits, 0m, goal.EmergencyFundMonths ?? 0));
                }
            });
        }

        private static GoalRecord Goal(UserRecord user, string itemId) =>
            user.Goals.FirstOrDefault(g => g.Milestone.ItemId == itemId && g.Milestone.DeletedAt == null)
                ?? throw new BackendException(StatusCodes.Status404NotFound, "The goal was not found.");

        private static (GoalRecord, Account) GoalOfAccount(UserRecord user, ForecastRequest request)
        {
            foreach (var goal in user.Goals)
            {
                var account = goal.Milestone.Accounts?.FirstOrDefault(a => a.PiId == request.AccountId && a.ClientPiId == request.ClientId);
                if (account != null)
                    return (goal, account);
            }
            throw new BackendException(StatusCodes.Status404NotFound, "The goal's account was not found.");
        }

        private static int MonthsBetween(DateTime start, DateTime end) =>
            Math.Max(0, (end.Year - start.Year) * 12 + end.Month - start.Month);

        /// <summary>The value month by month: each month's return on the value, then the month's deposits.</summary>
        private static MilestoneForecastGraphInfo Forecast(DateTime start, decimal value, decimal monthlyDeposits, decimal yearlyReturn, int months)
        {
            var points = new List<ForecastDataPoint> { new ForecastDataPoint { Date = start.Date, Value = value } };
            for (var month = 1; month <= months; month++)
            {
                value = decimal.Round(value * (1 + yearlyReturn / 12) + monthlyDeposits, 2);
                points.Add(new ForecastDataPoint { Date = start.Date.AddMonths(month), Value = value });
            }
            return new MilestoneForecastGraphInfo { DataPoints = points, PortfolioValueAtTargetDate = value };
        }
    }
}
