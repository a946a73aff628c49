// Stands in for the bank's back end, which can't be had here: one ASP.NET Core minimal API on
// 127.0.0.1 serving the routes that the app's HTTP clients call (login clients, UDB client
// services, portal client services), with the bank's data in memory, seeded from seed.json.
using System;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Jalvitor.Udb.Login.Core.Enums;
using Jalvitor.Udb.Login.Core.Models;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using ResponseStatus = Jalvitor.Financial.Portal.Api.Core.Domain.ResponseStatus;

namespace UdbBackend
{
    public static class Program
    {
        public const string DefaultUrl = "http://127.0.0.1:5080";

        public static void Main(string[] args)
        {
            var builder = WebApplication.CreateBuilder(new WebApplicationOptions
            {
                Args = args,
                ContentRootPath = AppContext.BaseDirectory
            });
            // --urls (or ASPNETCORE_URLS) overrides the stand-in's own address.
            if (string.IsNullOrEmpty(builder.Configuration["urls"])) builder.WebHost.UseUrls(DefaultUrl);

            builder.Logging.AddFilter("Microsoft.AspNetCore", LogLevel.Warning);

            var seedPath = builder.Configuration["seed"] ?? Path.Combine(AppContext.BaseDirectory, "seed.json");
            var state = new BackendState(seedPath);

            var app = builder.Build();

            // Some clients join a base ending in "/" with a route starting with "/" ("api/otp//validate").
            app.Use((context, next) =>
            {
                var path = context.Request.Path.Value ?? string.Empty;
                if (path.Contains("//")) context.Request.Path = new PathString(Regex.Replace(path, "/{2,}", "/"));
                return next(context);
            });
            app.Use(async (context, next) =>
            {
                try
                {
                    await next(context);
                }
                catch (BackendException e)
                {
                    await WriteError(context, e.StatusCode, e.Message);
                }
            });
            app.UseRouting();

            LoginRoutes.Map(app, state);
            UdbRoutes.Map(app, state);
            ResultsRoutes.Map(app, state);
            PortalRoutes.Map(app, state);
            AlertRoutes.Map(app, state);
            CreditScoreRoutes.Map(app, state);
            DeviceRoutes.Map(app, state);
            EnrollRoutes.Map(app, state);
            ProfileRoutes.Map(app, state);
            InvestRoutes.Map(app, state);
            GoalRoutes.Map(app, state);
            PaymentHistoryRoutes.Map(app, state);
            BillPayRoutes.Map(app, state);
            EBillRoutes.Map(app, state);
            P2PRoutes.Map(app, state);
            LoanRoutes.Map(app, state);
            WireRoutes.Map(app, state);
            TransferRoutes.Map(app, state);
            DepositRoutes.Map(app, state);
            DocumentRoutes.Map(app, state);
            SessionRoutes.Map(app, state);
            IdentityRoutes.Map(app, state);
            OfferRoutes.Map(app, state);
            AccountDetailsRoutes.Map(app, state);
            DisputeRoutes.Map(app, state);
            CategoryRoutes.Map(app, state);
            ApplicationRoutes.Map(app, state);
            DecisionRoutes.Map(app, state);
            PromoCodeRoutes.Map(app, state);
            WorkflowRoutes.Map(app, state);
            EnrollCacheRoutes.Map(app, state);
            PlanRoutes.Map(app, state);
            BorrowingRoutes.Map(app, state);
            DebitCardRoutes.Map(app, state);
            HelpRoutes.Map(app, state);
            ElriliaRoutes.Map(app, state);
            EnrollProductRoutes.Map(app, state);
            EConsentRoutes.Map(app, state);
            ECMDisclosureRoutes.Map(app, state);
            EnrollIdentificationRoutes.Map(app, state);
            RecommendedPortfolioRoutes.Map(app, state);
            SavingInvestingRoutes.Map(app, state);

            app.MapGet("/", () => Results.Text("Stand-in of the bank's back end. Seeded users: see seed.json."));

            app.Run();
        }

        #region Helpers shared by the route files

        /// <summary>A model written with Newtonsoft (the clients read with it), private getters included.</summary>
        public static IResult Json(object value, int statusCode = StatusCodes.Status200OK) =>
            Results.Content(ModelJson.Serialize(value), "application/json", Encoding.UTF8, statusCode);

        /// <summary>The login API's envelope, the project's own ResponseWrapper: statusCode, status, message, data.</summary>
        public static IResult Wrapped(object data, int statusCode = StatusCodes.Status200OK, string message = null) =>
            Json(new ResponseWrapper((UdbLoginStatusCode)statusCode, StatusOf(statusCode), message ?? (statusCode < 300 ? "OK" : null), data), statusCode);

        public static ResponseStatus StatusOf(int statusCode) =>
            statusCode < 300 ? ResponseStatus.Success : statusCode < 500 ? ResponseStatus.Fail : ResponseStatus.Error;

        public static Task WriteError(HttpContext context, int statusCode, string message)
        {
            context.Response.StatusCode = statusCode;
            context.Response.ContentType = "application/json";
            return context.Response.WriteAsync(ModelJson.Serialize(new ResponseWrapper((UdbLoginStatusCode)statusCode, StatusOf(statusCode), message, null)));
        }

        public static async Task<T> Body<T>(HttpRequest request)
        {
            using var reader = new StreamReader(request.Body, Encoding.UTF8);
            var text = await reader.ReadToEndAsync();
            try
            {
                return ModelJson.Deserialize<T>(text);
            }
            catch (Newtonsoft.Json.JsonException e)
            {
                throw new BackendException(StatusCodes.Status400BadRequest, "The request body is not valid: " + e.Message);
            }
        }

        public static string BearerToken(HttpRequest request)
        {
            string header = request.Headers.Authorization;
            return header != null && header.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase) ? header.Substring(7).Trim() : null;
        }

        /// <summary>The signed-in user of the request; refused (401) without a live Bearer token.</summary>
        internal static UserRecord User(HttpContext context, BackendState state) =>
            state.UserOfToken(BearerToken(context.Request)) ?? throw new BackendException(StatusCodes.Status401Unauthorized, "A valid Bearer token is required.");

        #endregion
    }
}
