// Stands in for the bank's back end: alerts. UdbAlertsService (014) takes each route from its method's
// name, as the other UDB services do (UdbAccountService: "api/" + nameof(method)): api/alerts/<method>.
// Add*/Create* store an alert (one of a kind), Update* change it (body AlertId), GetScheduledAlerts lists them,
// GetAlertsHistoryLogs lists those a posting met (low/high balance, large deposit/withdrawal),
// GetAvailableAlerts the kinds the customer can add; api/deliveryMethod/settings the alerts' delivery.
using System;
using System.Globalization;
using System.Linq;
using Jalvitor.Udb.Models.Alerts;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Newtonsoft.Json.Linq;
using static UdbBackend.Program;

namespace UdbBackend
{
    internal static class AlertRoutes
    {
        public static void Map(WebApplication app, BackendState state)
        {
            app.MapGet("/api/alerts/GetScheduledAlerts", (HttpContext context) =>
            {
                var user = User(context, state);
                lock (state.Sync)
                {
                    return Json(user.Alerts.Select(a => new AlertInfo
                    {
                        AlertId = a.AlertId,
                        AlertType = a.AlertType,
                        AccountNumber = a.AccountNumber,
                        Threshold = a.Threshold?.ToString(CultureInfo.InvariantCulture),
                        Frequency = a.Frequency,
                        SendConfirmationEmail = a.SendConfirmationEmail,
                        SendConfirmationText = a.SendConfirmationText,
                        PushNotification = a.PushNotification,
                        StartDate = a.Created
                    }).ToList());
                }
            });

            // fromDate/toDate (optional) bound the history.
            app.MapGet("/api/alerts/GetAlertsHistoryLogs", (HttpContext context, DateTime? fromDate, DateTime? toDate) =>
            {
                var user = User(context, state);
                lock (state.Sync)
                {
                    return Json(user.AlertHistory
                        .Where(h => (fromDate == null || h.Created >= fromDate) && (toDate == null || h.Created < toDate.Value.Date.AddDays(1)))
                        .Select(h => new AlertHistoryResponse
                        {
                            Account = h.AccountNumber,
                            AlertType = h.AlertType,
                            BalanceSnapshot = (double)h.Balance,
                            CreatedDate = h.Created.ToString("o", CultureInfo.InvariantCulture),
                            Description = h.Description,
                            Frequency = h.Frequency,
                            ThresholdValue = h.Threshold?.ToString(CultureInfo.InvariantCulture),
                            Amount = h.Amount
                        }).ToList());
                }
            });

            // An alert of any kind is removed by its id.
            app.MapDelete("/api/alerts/RemoveAlert/{alertId}", (HttpContext context, Guid alertId) =>
            {
                var user = User(context, state);
                lock (state.Sync)
                {
                    if (user.Alerts.RemoveAll(a => a.AlertId == alertId) == 0)
                        throw new BackendException(StatusCodes.Status404NotFound, "The alert was not found.");
                    return Json("OK");
                }
            });

            // The credit-card accounts an alert can be set up for (AccountsQueryService); the seed holds none.
            app.MapGet("/api/GetCreditCardAccountsSecuredAsync", (HttpContext context) =>
            {
                User(context, state);
                return Json(new Jalvitor.Udb.Models.Accounts.BorrowAccountResponse { CreditCard = new System.Collections.Generic.List<Jalvitor.Udb.Models.Accounts.BorrowAccount>() });
            });

            // UdbDeliveryMethodService.GetDeliveryMethodSettings: whether alerts go by e-mail and by
            // text, from the customer's notification preferences.
            app.MapGet("/api/deliveryMethod/settings", (HttpContext context) => Settings(User(context, state)));

            // UpdateDeliveryMethodSettings: alerts by e-mail and by text turned on or off (the body's
            // updateDeliveryMethodSettingsRequest), answered with the settings.
            app.MapPost("/api/deliveryMethod/updatedeliverymethodsettings", async (HttpContext context) =>
            {
                var user = User(context, state);
                var request = (await Body<JObject>(context.Request))?["updateDeliveryMethodSettingsRequest"] as JObject
                              ?? throw new BackendException(StatusCodes.Status400BadRequest, "The settings are missing.");
                lock (state.Sync)
                {
                    user.NotificationPreferences["Email"] = Flag(request, "EmailAlertEnabled", false).ToString();
                    user.NotificationPreferences["Sms"] = Flag(request, "SmsAlertEnabled", false).ToString();
                }
                return Settings(user);
            });

            IResult Settings(UserRecord user)
            {
                lock (state.Sync)
                {
                    bool On(string key) => user.NotificationPreferences.TryGetValue(key, out var value) && bool.TryParse(value, out var on) && on;
                    // Each kind of notice's delivery by e-mail and by text, under the names the app keeps them.
                    var data = new JObject(new JProperty("aach", new JObject(new JProperty("beneficiaryEmail", On("EsBeneficiaryChanged.EMAIL")), new JProperty("beneficiarySms", On("EsBeneficiaryChanged.SMS")))));
                    foreach (var (kind, email, sms) in KindFields)
                    {
                        data[email] = On(kind + ".EMAIL");
                        if (sms != null) data[sms] = On(kind + ".SMS");
                    }
                    return Json(new Jalvitor.Udb.Models.DeliveryMethod.DeliveryMethodSettings
                    {
                        EmailAlertEnabled = On("Email"),
                        SmsAlertEnabled = On("Sms"),
                        HasRecentlyChangedContactDetail = false,
                        DeliveryMethods = new System.Collections.Generic.List<Jalvitor.Udb.Models.DeliveryMethod.DeliveryMethodTarget>
                        {
                            new Jalvitor.Udb.Models.DeliveryMethod.DeliveryMethodTarget { MethodName = "EMAIL", Target = user.Email, IsEnabled = On("Email") },
                            new Jalvitor.Udb.Models.DeliveryMethod.DeliveryMethodTarget { MethodName = "SMS", Target = user.Phone, IsEnabled = On("Sms") }
                        },
                        AlertsPreferencesResponse = new Jalvitor.Udb.Models.DeliveryMethod.AlertsPreferencesResponse { data = data.ToObject<Jalvitor.Udb.Models.DeliveryMethod.AlertsPreferencesData>() }
                    });
                }
            }

            // A kind of notice (NotificationType) turned on or off for one delivery method (EMAIL, SMS).
            app.MapPost("/api/alerts/ConfigureAlertsNotifications", async (HttpContext context) =>
            {
                var user = User(context, state);
                var request = await Body<NotificationConfigRequest>(context.Request);
                if (request?.ContactMethodType == null) throw new BackendException(StatusCodes.Status400BadRequest, "The delivery method is missing.");
                lock (state.Sync)
                    user.NotificationPreferences[$"{request.NotificationType}.{request.ContactMethodType}"] = request.Enable.ToString();
                return Json("OK");
            });

            app.MapMethods("/api/alerts/{method}", new[] { "POST", "PUT" }, async (HttpContext context, string method) =>
            {
                var user = User(context, state);
                var body = await Body<JObject>(context.Request) ?? new JObject();
                // The type: the body's AlertType, else the kind the method's name saves ("AddLowBalanceAlert" gives "LowBalance").
                var named = LoginRoutes.Value(body, "AlertType") ?? SavedType(method.Replace("Add", string.Empty).Replace("Create", string.Empty).Replace("Alert", string.Empty));
                bool adding = method.StartsWith("Add", StringComparison.OrdinalIgnoreCase) || method.StartsWith("Create", StringComparison.OrdinalIgnoreCase);
                bool updating = method.StartsWith("Update", StringComparison.OrdinalIgnoreCase);
                if (!adding && !updating) throw new BackendException(StatusCodes.Status404NotFound, "No such alert route.");

                lock (state.Sync)
                {
                    AlertRecord alert;
                    if (adding)
                    {
                        // A kind already set up is not open to change (GetAvailableAlerts lists it
                        // "Already Configured"): a second alert of it is refused.
                        if (user.Alerts.Any(a => a.AlertType == named))
                            throw new BackendException(StatusCodes.Status409Conflict, $"A {named} alert is already set up; change it from the manage list.");
                        alert = new AlertRecord { AlertId = Guid.NewGuid(), Created = DateTime.Now };
                        user.Alerts.Add(alert);
                    }
                    else
                    {
                        Guid.TryParse(LoginRoutes.Value(body, "AlertId", "Id"), out var id);
                        alert = user.Alerts.FirstOrDefault(a => a.AlertId == id) ?? throw new BackendException(StatusCodes.Status404NotFound, "The alert was not found.");
                    }

                    alert.AlertType = LoginRoutes.Value(body, "AlertType") ?? alert.AlertType ?? named;
                    alert.AccountNumber = LoginRoutes.Value(body, "AccountNumber", "Account") ?? alert.AccountNumber;
                    if (decimal.TryParse(LoginRoutes.Value(body, "Threshold", "Amount"), NumberStyles.Number, CultureInfo.InvariantCulture, out var threshold)) alert.Threshold = threshold;
                    alert.Frequency = LoginRoutes.Value(body, "Frequency") ?? alert.Frequency;
                    alert.SendConfirmationEmail = Flag(body, "SendConfirmationEmail", alert.SendConfirmationEmail);
                    alert.SendConfirmationText = Flag(body, "SendConfirmationText", alert.SendConfirmationText);
                    alert.PushNotification = Flag(body, "PushNotification", alert.PushNotification);

                    // An update answers the alert's id, the credit score's as its create does.
                    if (updating && !method.Contains("CreditScore")) return Json(alert.AlertId.ToString());
                    return Json(new AlertResponse<string> { Status = "success", Message = adding ? "The alert was added." : "The alert was changed.", Data = alert.AlertId.ToString() });
                }
            });

            // The kinds of alert the bank offers (each UdbAlertType), each marked enabled when the
            // customer has one of that kind saved.
            app.MapGet("/api/alerts/GetAvailableAlerts", (HttpContext context) =>
            {
                var user = User(context, state);
                lock (state.Sync)
                {
                    return Json(Enum.GetNames(typeof(Jalvitor.Udb.Models.Alerts.Enums.UdbAlertType)).Select(kind => new UdbAvailableAlert
                    {
                        AlertType = kind,
                        DisplayName = kind,
                        IsAvailable = true,
                        IsEnabled = user.Alerts.Any(a => a.AlertType == SavedType(kind))
                    }).ToList());
                }
            });
        }

        // The kinds of notice whose delivery the app keeps, with the names of their e-mail and text flags.
        private static readonly (string Kind, string Email, string Sms)[] KindFields =
        {
            ("PayeeDetailsChanged", "generalAlert", "textMessageAlerts"), ("AtmLimit", "atmLimitsAlert", null),
            ("EsCreditScoreChanged", "creditScoreChange", "creditScoreChangeSms"),
            ("InvestmentAccountOpened", "investmentAccountOpenEmail", "investmentAccountOpenSms"),
            ("AccountOpenDateChanged", "accountAgingEmail", "accountAgingSms"),
            ("CheckDepositIneligible", "checkDepositIneligibilityEmail", "checkDepositIneligibilitySms"),
            ("IndirectLending", "indirectLendingEmail", "indirectLendingSms"),
            ("StatementFormatChanged", "statementFormatChangeEmail", "statementFormatChangeSms")
        };

        // The type an alert of the kind is saved under: the add route its set-up screen calls (the
        // large credit's screen adds a LargeDeposit alert, the statement's a Statement), either credit
        // score kind's a CreditScoreChanged (the kind whose manage list row opens the credit score
        // screen), else the kind's own name.
        private static string SavedType(string kind) => kind switch
        {
            "LargeCredit" => "LargeDeposit",
            "CreditScoreChange" => "CreditScoreChanged",
            "IndividualStmt" => "Statement",
            _ => kind
        };

        private static bool Flag(JObject body, string name, bool current) =>
            bool.TryParse(LoginRoutes.Value(body, name), out var value) ? value : current;
    }
}
