// Stands in for the bank's back end: the managed portfolio goal routes that the client service of 014
// (UdbJalvitorInvestService) calls for the edit goal screen: the number of the user's goals, a goal's new
// name, target amount and date or retirement age and income, an emergency fund's months, and the forecast of
// a goal's account (month by month from its value, the deposits scheduled a month and the model's yearly
// return, alpha or beta, as a percentage; an emergency fund's runs its months with no return). The goals
// come from the seed (a user's "goals", with their accounts' transactions). The goal projection screen's routes (a goal's projection, its recommended
// deposit, its forecast and a deposit's) are in MapProjection. Every route needs the Bearer token.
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
        /// <summary>The transactions of the goal's account (the seed's: days ago, amount, description).</summary>
        public List<GoalTransactionRecord> Transactions { get; set; } = new List<GoalTransactionRecord>();
    }

    /// <summary>A transaction of a goal's account, dated days ago.</summary>
    internal sealed class GoalTransactionRecord
    {
        public int DaysAgo { get; set; }
        public decimal Amount { get; set; }
        public string Description { get; set; }
    }

    internal static class GoalRoutes
    {
        /// <summary>The goal's milestone with what its kind adds (the months, the retirement's age, date and income), read as its kind; its value is what its deposits, withdrawals, dividends and earnings come to.</summary>
        static Milestone WithKind(GoalRecord goal)
        {
            var milestone = JObject.FromObject(goal.Milestone);
            milestone[nameof(RainyDayFund.EmergencyFundMonths)] = goal.EmergencyFundMonths;
            milestone[nameof(RetirementGoal.RetirementAge)] = goal.RetirementAge;
            milestone[nameof(RetirementGoal.IncomeNeeded)] = goal.IncomeNeeded;
            milestone[nameof(RetirementGoal.ProjectedDateOfRetirement)] = goal.ProjectedDateOfRetirement;
            milestone[nameof(Milestone.CurrentValue)] = goal.Milestone.Deposits - goal.Milestone.Withdrawals + goal.Milestone.Dividends + goal.Milestone.Earnings;
            return milestone.ToObject<Milestone>();
        }

        /// <summary>
        /// The transactions of the user's goals whose accounts have those numbers, newest first, each
        /// with its goal (the managed portfolio's transactions, in the transactions query of UdbRoutes).
        /// </summary>
        public static List<Jalvitor.Udb.Models.Transactions.UdbMpInvestTransaction> Transactions(UserRecord user, BackendState state, string[] accountNumbers)
        {
            lock (state.Sync)
            {
                return user.Goals.Where(g => g.Milestone.Accounts?.Any(a => accountNumbers?.Contains(a.AccountNumber) == true) == true)
                    .SelectMany(g => g.Transactions.Select((t, index) => new Jalvitor.Udb.Models.Transactions.UdbMpInvestTransaction
                    {
                        TransactionId = index + 1,
                        MilesonteId = g.Milestone.Id,
                        Goal = g.Milestone.Name,
                        Description = t.Description,
                        Amount = t.Amount,
                        Date = DateTime.Today.AddDays(-t.DaysAgo)
                    }))
                    .OrderByDescending(t => t.Date)
                    .ToList();
            }
        }

        public static void Map(WebApplication app, BackendState state)
        {
            MapProjection(app, state);
            // The managed portfolio's goals (the live ones, each as its kind with its accounts) and the account
            // they are held in (the first goal's first account), as the account overview lists them.
            app.MapGet("/udb/JalvitorInvest/GetMilestones", (HttpContext context) =>
            {
                var user = User(context, state);
                lock (state.Sync)
                {
                    var goals = user.Goals.Where(g => g.Milestone.DeletedAt == null).Select(WithKind).ToList();
                    return Json(new MilestonesDetail
                    {
                        Milestones = goals,
                        Account = goals.SelectMany(g => g.Accounts ?? Enumerable.Empty<Account>()).FirstOrDefault()
                    });
                }
            });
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

        /// <summary>
        /// The goal projection screen's routes: a goal's projection (its title, value, the value it reaches by
        /// its date at its deposits, its automatic deposit and the one recommended), the monthly deposit that
        /// reaches its target by its date, its forecast month by month, and the forecast of a deposit of the
        /// amount and recurring schedule asked. A goal's date is its target date, else its retirement date, else
        /// a year from today.
        /// </summary>
        public static void MapProjection(WebApplication app, BackendState state)
        {
            app.MapGet("/udb/JalvitorInvest/GetGoalProjection", (HttpContext context, string accountNumber) =>
            {
                var user = User(context, state);
                lock (state.Sync)
                {
                    var (goal, account) = GoalOfAccountNumber(user, accountNumber);
                    var forecast = ProjectionGraph(goal, account, MonthlyDeposit(goal.Milestone.AutoDeposit?.Amount ?? 0m, ScheduleOf(goal.Milestone.AutoDeposit?.Frequency)));
                    var projection = new Jalvitor.Elrilia.Mobile.Core.Models.ManagedPortfolio.GoalProjectionModel
                    {
                        TitleText = goal.Milestone.Name,
                        CurrentBalance = (double)account.AccountValue,
                        ProjectionAmount = (decimal)forecast.MilestRefTotals.Last().Amount,
                        ProjectDate = GoalDate(goal).ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture),
                    };
                    if ((goal.Milestone.AutoDeposit?.Amount ?? 0m) > 0m)
                        projection.AutoDep.Schedules.Add(new MilestoneRecommendedAutoDeposit { RecurSchedAmt = goal.Milestone.AutoDeposit.Amount, RecurSchedCd = ScheduleOf(goal.Milestone.AutoDeposit.Frequency).ToString() });
                    projection.AutoDep.RecommendedAutoDeposit = Recommended(goal, account);
                    return Json(projection);
                }
            });

            app.MapGet("/udb/JalvitorInvest/GetRecommendedDeposit", (HttpContext context, string accountNumber) =>
            {
                var user = User(context, state);
                lock (state.Sync)
                {
                    var (goal, account) = GoalOfAccountNumber(user, accountNumber);
                    return Json(Recommended(goal, account));
                }
            });

            app.MapGet("/udb/JalvitorInvest/GetGoalForecastGraph", (HttpContext context, string accountNumber) =>
            {
                var user = User(context, state);
                lock (state.Sync)
                {
                    var (goal, account) = GoalOfAccountNumber(user, accountNumber);
                    return Json(ProjectionGraph(goal, account, MonthlyDeposit(goal.Milestone.AutoDeposit?.Amount ?? 0m, ScheduleOf(goal.Milestone.AutoDeposit?.Frequency))));
                }
            });

            app.MapPost("/udb/JalvitorInvest/GetGoalDepositForecastGraph", async (HttpContext context) =>
            {
                var user = User(context, state);
                var request = await Body<ForecastRequest>(context.Request)
                    ?? throw new BackendException(StatusCodes.Status400BadRequest, "A forecast request is required.");
                if (!Enum.TryParse<GoalRecurringSchedules>(request.ForecastFrequency, out var schedule))
                    throw new BackendException(StatusCodes.Status400BadRequest, "The deposit's schedule is not known.");
                lock (state.Sync)
                {
                    var (goal, account) = GoalOfAccountNumber(user, request.AccountNumber);
                    return Json(ProjectionGraph(goal, account, MonthlyDeposit(request.ForecastValue, schedule)));
                }
            });
        }

        private static (GoalRecord, Account) GoalOfAccountNumber(UserRecord user, string accountNumber)
        {
            if (string.IsNullOrEmpty(accountNumber))
                throw new BackendException(StatusCodes.Status400BadRequest, "The goal's account is required.");
            foreach (var goal in user.Goals.Where(g => g.Milestone.DeletedAt == null))
            {
                var account = goal.Milestone.Accounts?.FirstOrDefault(a => a.AccountNumber == accountNumber);
                if (account != null)
                    return (goal, account);
            }
            throw new BackendException(StatusCodes.Status404NotFound, "The goal's account was not found.");
        }

        /// <summary>The goal's date as the app's goal model dates it: an emergency fund's runs its months past it.</summary>
        private static DateTime GoalDate(GoalRecord goal) =>
            (goal.Milestone.TargetDate ?? goal.ProjectedDateOfRetirement ?? DateTime.Today.AddYears(1)).Date.AddMonths(goal.EmergencyFundMonths ?? 0);

        /// <summary>The goal's model's yearly return (alpha, else beta) as a fraction.</summary>
        private static decimal YearlyReturn(Account account) =>
            (account.AccountFeatures?.Alpha ?? account.AccountFeatures?.Beta ?? 0) / 100m;

        /// <summary>A schedule's code from a deposit's frequency as the seed words it (monthly when none is given).</summary>
        private static GoalRecurringSchedules ScheduleOf(string frequency) => (frequency ?? "").Replace("-", "").ToLowerInvariant() switch
        {
            "weekly" => GoalRecurringSchedules.RECURRSCHED_CD_GA_WEEKLY_SCHEDULE,
            "biweekly" => GoalRecurringSchedules.RECURRSCHED_CD_GA_BIWEEKLY_SCHEDULE,
            "quarterly" => GoalRecurringSchedules.RECURRSCHED_CD_GA_QUARTERLY_SCHEDULE,
            "semiannually" => GoalRecurringSchedules.RECURRSCHED_CD_GA_SEMI_ANNUALLY_SCHEDULE,
            "annually" => GoalRecurringSchedules.RECURRSCHED_CD_GA_ANNUALLY_SCHEDULE,
            _ => GoalRecurringSchedules.RECURRSCHED_CD_GA_MONTHLY_SCHEDULE,
        };

        /// <summary>A deposit of a schedule as the amount it puts in a month: its deposits a year over twelve.</summary>
        private static decimal MonthlyDeposit(decimal amount, GoalRecurringSchedules schedule) => amount * (schedule switch
        {
            GoalRecurringSchedules.RECURRSCHED_CD_GA_WEEKLY_SCHEDULE => 52,
            GoalRecurringSchedules.RECURRSCHED_CD_GA_BIWEEKLY_SCHEDULE => 26,
            GoalRecurringSchedules.RECURRSCHED_CD_GA_QUARTERLY_SCHEDULE => 4,
            GoalRecurringSchedules.RECURRSCHED_CD_GA_SEMI_ANNUALLY_SCHEDULE => 2,
            GoalRecurringSchedules.RECURRSCHED_CD_GA_ANNUALLY_SCHEDULE => 1,
            _ => 12,
        }) / 12m;

        /// <summary>
        /// The goal's account month by month to its date at its return and the deposits a month; the shares of
        /// the last total that the value held and the deposits make, and the growth.
        /// </summary>
        private static MilestoneForecastGraphInfo ProjectionGraph(GoalRecord goal, Account account, decimal monthlyDeposits)
        {
            var today = DateTime.Today;
            var months = Math.Max(1, MonthsBetween(today, GoalDate(goal)));
            var forecast = Forecast(today, account.AccountValue, monthlyDeposits, YearlyReturn(account), months);
            var contributions = account.AccountValue + monthlyDeposits * months;
            var last = forecast.PortfolioValueAtTargetDate;
            var contributionShare = last > 0 ? Math.Min(1m, contributions / last) : 1m;
            forecast.TodaysDate = today.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture);
            forecast.LastProjectedDate = forecast.DataPoints.Last().Date.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture);
            forecast.MilestRefTotals = forecast.DataPoints.Skip(1).Select(p => new MilestoneRefTotal { Date = p.Date.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture), Amount = (double)p.Value }).ToList();
            forecast.ContributionPercnt = (double)contributionShare;
            forecast.AccountGrowthPercnt = (double)(1m - contributionShare);
            forecast.Goal = (double)goal.Milestone.TargetAmount;
            return forecast;
        }

        /// <summary>The monthly deposit that brings the account's value at its return to the goal's target by its date (none when it gets there without).</summary>
        private static MilestoneRecommendedAutoDeposit Recommended(GoalRecord goal, Account account)
        {
            var months = Math.Max(1, MonthsBetween(DateTime.Today, GoalDate(goal)));
            var rate = (double)YearlyReturn(account) / 12;
            var growth = Math.Pow(1 + rate, months);
            var shortfall = (double)goal.Milestone.TargetAmount - (double)account.AccountValue * growth;
            var deposit = shortfall <= 0 ? 0m : decimal.Round((decimal)(rate == 0 ? shortfall / months : shortfall * rate / (growth - 1)), 2, MidpointRounding.AwayFromZero);
            return new MilestoneRecommendedAutoDeposit
            {
                RecurSchedAmt = deposit,
                RecurSchedCd = GoalRecurringSchedules.RECURRSCHED_CD_GA_MONTHLY_SCHEDULE.ToString(),
                RecommDepText = string.Format(System.Globalization.CultureInfo.GetCultureInfo("en-US"), "{0:C} a month reaches {1:C} by {2:MMMM yyyy}.", deposit, goal.Milestone.TargetAmount, GoalDate(goal)),
            };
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
