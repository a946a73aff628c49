// Stands in for the bank's back end: the UDB routes that the client services of 014
// (Jalvitor.Udb.Client.Services) call: accounts and balances, transactions, transfers and
// scheduled transfers, payees and bill payments, remote deposit, statements and documents,
// profile and settings, devices, enrollment, the intercepts, the services' availability, the configuration's feature flags. Answers are the models themselves (no
// envelope), but for the feature flags, which come in the UDB envelope; every route but that one needs the Bearer token
// given at sign-in.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Jalvitor.Elrilia.Models.Profile;
using Jalvitor.Elrilia.Models.RemoteDeposit;
using Jalvitor.Udb.Login.Core.Models.ForgotPassword.Response;
using Jalvitor.Udb.Models.AccountAggregation.PFM;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.Payees;
using Jalvitor.Udb.Models.Transactions;
using Jalvitor.Udb.Models.Transfers;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Newtonsoft.Json.Linq;
using static UdbBackend.Program;
using Document = Jalvitor.Elrilia.Models.Documents.Document;
using Money = Jalvitor.Udb.Models.Transactions.Money;

namespace UdbBackend
{
    internal static class UdbRoutes
    {
        public static void Map(WebApplication app, BackendState state)
        {
            // UdbConfigurationService: the feature flags, which the app reads at start, before any
            // sign-in, in the UDB envelope.
            app.MapGet("/udb/configuration/featureflags", () =>
                Json(new Jalvitor.Udb.Client.Models.UdbResponse<List<Jalvitor.Udb.Models.Configuration.FeatureFlag>> { Data = state.FeatureFlags }));

            // UdbConfigurationService.GetSettingsBySettingsType: the bank's public settings (the account
            // settings' rows and the mutual fund trading switch read them by name), in the UDB envelope.
            app.MapGet("/udb/configuration/settings/bytype", () =>
                Json(new Jalvitor.Udb.Client.Models.UdbResponse<List<Jalvitor.Udb.Models.Configuration.Settings>> { Data = state.Settings }));

            #region UdbAccountService: accounts and balances

            BankAccountsResponse BankAccounts(UserRecord user)
            {
                lock (state.Sync)
                {
                    return new BankAccountsResponse
                    {
                        Internal = user.Accounts.Select(BankAccountOf).Select(a => { a.OwnerNames = new[] { user.FullName }; return a; }).ToList(),
                        External = new List<BankAccount>(),
                        Closed = user.ClosedAccounts.Select(BankAccountOf).Select(Closed).ToList(),
                        TotalAvailableBalance = user.Accounts.Sum(a => a.Balance)
                    };
                }
            }
            app.MapGet("/api/GetAccountsSecuredAsync", (HttpContext context) => Json(BankAccounts(User(context, state))));
            app.MapGet("/udb/GetPublicDepositAccounts", (HttpContext context) => Json(BankAccounts(User(context, state))));

            // AllAccountRequest: the seed holds bank, loan and brokerage accounts, so the other kinds come back empty.
            app.MapPost("/api/GetAllAccountSecuredAsync", async (HttpContext context) =>
            {
                var user = User(context, state);
                var request = await Body<AllAccountRequest>(context.Request) ?? new AllAccountRequest { IncludeBank = true };
                return Json(new AllAccountResponse
                {
                    BankAccounts = request.IncludeBank ? BankAccounts(user) : null,
                    BorrowAccounts = request.IncludeBorrow || request.IncludeCreditCard ? LoanRoutes.BorrowAccounts(user) : null,
                    InvestAccounts = request.IncludeInvest ? InvestRoutes.InvestAccounts(user, state) : null,
                    OtherAccounts = new List<BankAccount>(),
                    Accounts = user.Accounts.Select(a => new Account { AccountNumber = a.AccountNumber, DepositAccountId = a.Id }).ToList(),
                    ProcessingErrors = new List<AccountErrorResponse>()
                });
            });

            #endregion

            #region UdbTransactionService: transactions

            // rangeDays: a number of days back, or a TransactionsDays name holding one ("Last30").
            app.MapGet("/udb/transactions/{accountId:int}/{rangeDays}", (HttpContext context, int accountId, string rangeDays) =>
            {
                var user = User(context, state);
                var digits = new string((rangeDays ?? string.Empty).Where(char.IsDigit).ToArray());
                int days = int.TryParse(digits, out var parsed) && parsed > 0 ? parsed : 90;
                lock (state.Sync)
                {
                    var account = state.Account(user, accountId) ?? throw new BackendException(404, "The account was not found.");
                    return Json(TransactionsOf(user, account, DateTime.Today.AddDays(-days), DateTime.MaxValue).Select(AggregatedOf).ToList());
                }
            });

            app.MapPost("/udb/transactionsquery", async (HttpContext context) =>
            {
                var user = User(context, state);
                var request = await Body<UdbTransactionRequest>(context.Request) ?? new UdbTransactionRequest();
                var end = request.DateEnd == default ? DateTime.MaxValue : request.DateEnd.Date.AddDays(1);
                lock (state.Sync)
                {
                    var ids = request.InternalAccountIds?.Length > 0 ? request.InternalAccountIds : user.Accounts.Select(a => a.Id).ToArray();
                    var found = ids.Select(id => state.Account(user, id)).Where(a => a != null)
                        .SelectMany(a => TransactionsOf(user, a, request.DateStart, end).Select(t => InternalOf(t, a)))
                        .OrderByDescending(t => t.Date).ToList();
                    if (request.RowsLimit > 0) found = found.Take(request.RowsLimit).ToList();
                    return Json(new UdbTransactionsResponse
                    {
                        Internal = found,
                        Invest = InvestRoutes.Transactions(user, state, request.InvestAccountNumbers),
                        MpInvestTransactions = GoalRoutes.Transactions(user, state, request.InvestAccountNumbers),
                        Aggregated = new List<UdbAggregatedTransaction>(),
                        AccountsWithErrors = new List<UdbTransactionServiceError>()
                    });
                }
            });

            #endregion

            #region UdbPfmService: net worth

            // PfmNetworthFilters: the app sends the balances of its own accounts; the net worth adds the
            // aggregated (external) accounts' balances, and the seed holds none, so today's point is
            // the app's assets less its liabilities.
            app.MapPost("/udb/pfm/get-pfm-networth", async (HttpContext context) =>
            {
                var user = User(context, state);
                var filters = await Body<PfmNetworthFilters>(context.Request) ?? new PfmNetworthFilters();
                var networth = filters.InternalAssetsBalance - filters.InternalLiabilitiesBalance;
                PfmNetworth[] history;
                lock (state.Sync)
                    history = BorrowingRoutes.History(user, filters);
                return Json(new PfmNetworthResponse
                {
                    CurrentNetworth = networth,
                    History = history,
                    PfmNetworth = new List<PfmNetworth> { new PfmNetworth { Date = DateTime.Today, Asset = filters.InternalAssetsBalance, Liability = filters.InternalLiabilitiesBalance, Networth = networth } }
                });
            });

            #endregion

            #region UdbTransferService: transfers and scheduled transfers

            // A transfer between two of the user's accounts (TransferTransactionRequest); answers the confirmation number.
            app.MapPost("/udb/transfer/bank", async (HttpContext context) =>
            {
                var user = User(context, state);
                var request = await Body<TransferTransactionRequest>(context.Request) ?? throw new BackendException(400, "A transfer is required.");
                if (request.BeginSendingOn is DateTime start && start.Date > DateTime.Today)
                    return Json(Schedule(state, user, request.AccountIdFrom, request.AccountNumberFrom, request.AccountIdTo, request.AccountNumberTo, request.Amount, start));
                return Json(state.Transfer(user, request.AccountIdFrom, request.AccountNumberFrom, request.AccountIdTo, request.AccountNumberTo, request.Amount));
            });

            // TransferRequestBank / TransferRequestBorrow: AccountFrom, AccountTo, Amount, ProcessingDate; a payment to one of
            // the user's loans goes to LoanRoutes.
            app.MapPost("/api/Transfers", async (HttpContext context) =>
            {
                var user = User(context, state);
                var request = await Body<TransferRequestBorrow>(context.Request) ?? throw new BackendException(400, "A transfer is required.");
                if (request.AccountTo != null && LoanRoutes.Loan(user, request.AccountTo) != null) return Json(LoanRoutes.Pay(state, user, request));
                if (InvestRoutes.Brokerage(user, request.AccountTo) is BrokerageRecord brokerage) return Json(new TransferResponse { ConfirmationNumber = InvestRoutes.Fund(state, user, request, brokerage) });
                if (request.AccountFrom == null || request.AccountTo == null) throw new BackendException(400, "Both accounts are required.");
                string confirmation = request.ProcessingDate.Date > DateTime.Today
                    ? Schedule(state, user, request.AccountFrom.Id, request.AccountFrom.AccountNumber, request.AccountTo.Id, request.AccountTo.AccountNumber, request.Amount, request.ProcessingDate, request.TransferFrequency, request.LastTransferDate)
                    : state.Transfer(user, request.AccountFrom.Id, request.AccountFrom.AccountNumber, request.AccountTo.Id, request.AccountTo.AccountNumber, request.Amount);
                return Json(new TransferResponse { ConfirmationNumber = confirmation });
            });

            app.MapPost("/udb/transfer/bank/schedule", async (HttpContext context) =>
            {
                var user = User(context, state);
                var request = await Body<TransferTransactionRequest>(context.Request) ?? throw new BackendException(400, "A transfer is required.");
                var date = request.BeginSendingOn ?? request.NextTransferDate;
                return Json(Schedule(state, user, request.AccountIdFrom, request.AccountNumberFrom, request.AccountIdTo, request.AccountNumberTo, request.Amount, date));
            });

            app.MapGet("/api/Transfers/Schedule/{accountId:int}/GetScheduledItems/{accountNumber}/{timeFrameDays:int}", (HttpContext context, int accountId, string accountNumber, int timeFrameDays) =>
            {
                var user = User(context, state);
                lock (state.Sync)
                {
                    RunDueSchedules(state, user);
                    var until = DateTime.Today.AddDays(timeFrameDays > 0 ? timeFrameDays : 15);
                    var loan = state.Account(user, accountId, accountNumber) == null ? LoanRoutes.Loan(user, new BorrowAccount { Id = accountId }) : null;
                    if (loan != null)
                    {
                        // A loan's payments scheduled from the user's accounts.
                        var payments = loan.ScheduledPayments.Where(p => p.TransferDate.Date <= until).Select(p => new ScheduledTransfer
                        {
                            Description = $"Payment to {loan.Name}", Date = p.TransferDate, Amount = p.Amount,
                            AccountIdFrom = p.AccountFrom?.Id.ToString(), AccountNumberFrom = p.AccountFrom?.AccountNumber,
                            AccountNumberTo = loan.AccountNumber, ToAccountId = loan.Id, ScheduledTransferStatus = ScheduledTransferStatus.Scheduled,
                            ScheduledTransferTypeDescription = "Loan Payment"
                        }).ToList();
                        return Json(new ScheduledTransfersResponse { ScheduledTransfers = payments, IsEmpty = payments.Count == 0 });
                    }
                    var account = state.Account(user, accountId, accountNumber) ?? throw new BackendException(404, "The account was not found.");
                    var items = user.ScheduledTransfers.Where(s => (s.FromAccountId == account.Id || s.ToAccountId == account.Id) && s.Date <= until)
                        .Select(s => ScheduledTransferOf(user, s)).ToList();
                    return Json(new ScheduledTransfersResponse { ScheduledTransfers = items, IsEmpty = items.Count == 0 });
                }
            });

            app.MapMethods("/udb/transfer/schedule/delete", new[] { "DELETE", "POST" }, async (HttpContext context) =>
            {
                var user = User(context, state);
                var request = await Body<DeleteScheduleTransferRequest>(context.Request) ?? throw new BackendException(400, "A scheduled transfer is required.");
                long id = long.TryParse(request.DeleteScheduleTransferId, out var parsed) ? parsed : request.Transfer?.Id > 0 ? request.Transfer.Id : request.DeletePaymentId;
                lock (state.Sync)
                {
                    var scheduled = user.ScheduledTransfers.FirstOrDefault(s => s.Id == id) ?? throw new BackendException(404, "The scheduled transfer was not found.");
                    // One occurrence of a repeating transfer: the series moves on to its next day (ends past its last).
                    var next = TransferRoutes.Next(scheduled.Date, scheduled.Frequency);
                    if (request.DeletionType == Jalvitor.Udb.Models.Enums.DeletionType.SingleOccurrence && scheduled.Frequency > Jalvitor.Udb.Models.Enums.TransferFrequency.Once && next <= (scheduled.Until ?? DateTime.MaxValue))
                        scheduled.Date = next;
                    else
                        user.ScheduledTransfers.Remove(scheduled);
                }
                return Json(new DeleteScheduleTransferResponse { Message = "Y" });
            });

            // A series reset after one of its occurrences was deleted (ResetRecurrenceRequest): the parts flagged, its from
            // and to accounts, take the request's values; an unknown series or account is refused.
            app.MapPost("/udb/transfer/schedule/recurrence/reset", async (HttpContext context) =>
            {
                var user = User(context, state);
                var request = await Body<ResetRecurrenceRequest>(context.Request) ?? throw new BackendException(400, "A recurrence is required.");
                lock (state.Sync)
                {
                    var series = user.ScheduledTransfers.FirstOrDefault(s => s.Id.ToString() == request.recurrenceID) ?? throw new BackendException(404, "The recurrence was not found.");
                    int AccountId(string id) => (int.TryParse(id, out var number) ? state.Account(user, number) : null)?.Id ?? throw new BackendException(400, "The account was not found.");
                    if (request.resetFrom) series.FromAccountId = AccountId(request.fromAccountID);
                    if (request.resetTo) series.ToAccountId = AccountId(request.toAccountID);
                }
                return Json(true);
            });

            #endregion

            #region UdbPaymentService: payees and bill payments

            app.MapGet("/udb/payees", (HttpContext context) =>
            {
                var user = User(context, state);
                lock (state.Sync) return Json(user.Payees.Select(PayeeOf).ToList());
            });

            app.MapGet("/udb/payees/{payeeId:long}", (HttpContext context, long payeeId) =>
            {
                var user = User(context, state);
                lock (state.Sync) return Json(PayeeOf(FindPayee(user, payeeId)));
            });

            // Adds a payee paid by check (PayeeCheckInfo); it is listed by GET udb/payees after.
            app.MapPost("/udb/payees/check", async (HttpContext context) =>
            {
                var user = User(context, state);
                var request = await Body<PayeeCheckInfo>(context.Request) ?? throw new BackendException(400, "A payee is required.");
                if (string.IsNullOrWhiteSpace(request.PayeeName)) throw new BackendException(400, "The payee name is required.");
                var payee = new PayeeRecord
                {
                    PayeeId = state.NextId(),
                    DisplayName = request.PayeeName,
                    NickName = request.NickName,
                    PaymentAccount = request.PaymentAccount,
                    ZipCode = request.ZipCode,
                    Email = request.Email,
                    BillingAddress = new Jalvitor.Udb.Models.Payees.Address { AddressLine1 = request.AddressLine, AddressLine2 = request.AddressLine2, City = request.City, StateCode = request.StateCode, ZipCode = request.ZipCode, Country = request.Country }
                };
                lock (state.Sync) user.Payees.Add(payee);
                return Json(new AddPayeeResponse { Payee = PayeeOf(payee), RequiresValidation = false });
            });

            // Changes a payee (UpdatePayeeRequest.PayeeUpdate): its name (BillerName, refused when empty), nick name,
            // account and billing address, each kept as sent; a field not sent stays.
            app.MapPut("/udb/payees/{payeeId:long}", async (HttpContext context, long payeeId) =>
            {
                var user = User(context, state);
                var update = (await Body<UpdatePayeeRequest>(context.Request))?.PayeeUpdate ?? new PayeeUpdate();
                if (update.BillerName != null && string.IsNullOrWhiteSpace(update.BillerName)) throw new BackendException(400, "The payee name is required.");
                lock (state.Sync)
                {
                    var payee = FindPayee(user, payeeId);
                    payee.DisplayName = update.BillerName ?? payee.DisplayName;
                    payee.NickName = update.NickName ?? payee.NickName;
                    payee.PaymentAccount = string.IsNullOrEmpty(update.PaymentAccount) ? payee.PaymentAccount : update.PaymentAccount;
                    payee.BillingAddress = update.BillingAddress ?? payee.BillingAddress;
                    return Json(PayeeOf(payee));
                }
            });

            app.MapDelete("/udb/payees/{payeeId:long}", (HttpContext context, long payeeId) =>
            {
                var user = User(context, state);
                lock (state.Sync)
                {
                    var payee = FindPayee(user, payeeId);
                    user.Payees.Remove(payee);
                    user.ScheduledPayments.RemoveAll(p => p.PayeeId == payeeId);
                    return Json(new DeletePayeeResponse { PayeeId = payeeId, ConfirmationNumber = state.NextId() });
                }
            });

            // Pays a payee from an account (Payment.AccountCode: account number or id). A payment
            // due today or before is taken from the balance now; a later one waits until its day.
            app.MapPost("/udb/payees/schedule-payment", async (HttpContext context) =>
            {
                var user = User(context, state);
                var payment = await Body<Payment>(context.Request) ?? throw new BackendException(400, "A payment is required.");
                lock (state.Sync)
                {
                    var payee = FindPayee(user, payment.PayeeId);
                    var from = AccountOfCode(state, user, payment.AccountCode);
                    var date = payment.ProcessingDate == default ? DateTime.Today : payment.ProcessingDate.Date;
                    long confirmation;
                    if (date <= DateTime.Today)
                    {
                        confirmation = long.Parse(state.Pay(user, from, payee, payment.Amount));
                    }
                    else
                    {
                        if (payment.Amount <= 0) throw new BackendException(400, "The amount must be more than zero.");
                        confirmation = state.NextId();
                        user.ScheduledPayments.Add(new ScheduledRecord { Id = confirmation, FromAccountId = from.Id, PayeeId = payee.PayeeId, Amount = payment.Amount, Date = date, Description = payment.Memo });
                    }
                    return Json(new ScheduledPaymentResponse
                    {
                        PaymentInfo = new List<PaymentInfo> { new PaymentInfo { PaymentId = confirmation, RecipientId = payee.PayeeId, RecipientName = payee.DisplayName, RecipientNickname = payee.NickName, Amount = payment.Amount, Date = date } },
                        ScheduledPayment = new List<ScheduledPayment> { ScheduledPaymentOf(payee, from, confirmation, payment.Amount, date, payment.Memo) }
                    });
                }
            });

            // The scheduled payments of one payee (payeeId), or of every payee when it is 0.
            app.MapGet("/udb/payees/scheduled-payments", (HttpContext context, long? payeeId) =>
            {
                var user = User(context, state);
                lock (state.Sync)
                {
                    RunDueSchedules(state, user);
                    var payments = user.ScheduledPayments.Where(p => (payeeId ?? 0) == 0 || p.PayeeId == payeeId)
                        .Select(p => ScheduledPaymentOf(FindPayee(user, p.PayeeId), state.Account(user, p.FromAccountId), p.Id, p.Amount, p.Date, p.Description)).ToList();
                    return Json(new List<ScheduledPaymentInfo> { new ScheduledPaymentInfo { ScheduledPayments = payments } });
                }
            });

            // The recurrence posted (RecurrentPaymentInfo): a scheduled payment of the user it names
            // (ScheduledPaymentId) takes its account, amount, day and memo; then all are listed.
            app.MapPost("/udb/payees/scheduled-payments", async (HttpContext context) =>
            {
                var user = User(context, state);
                var change = await Body<RecurrentPaymentInfo>(context.Request);
                lock (state.Sync)
                {
                    var scheduled = change == null ? null : user.ScheduledPayments.FirstOrDefault(p => p.Id == change.ScheduledPaymentId);
                    if (scheduled != null)
                    {
                        if (change.Amount <= 0) throw new BackendException(400, "The amount must be more than zero.");
                        if (!string.IsNullOrEmpty(change.AccountCode)) scheduled.FromAccountId = AccountOfCode(state, user, change.AccountCode).Id;
                        scheduled.Amount = change.Amount;
                        if (change.ProcessingDate != default) scheduled.Date = change.ProcessingDate.Date;
                        scheduled.Description = change.Memo;
                    }
                    RunDueSchedules(state, user);
                    return Json(user.ScheduledPayments.Select(p => ScheduledPaymentOf(FindPayee(user, p.PayeeId), state.Account(user, p.FromAccountId), p.Id, p.Amount, p.Date, p.Description)).ToList());
                }
            });

            #endregion

            #region UdbRemoteDepositService: remote deposit

            app.MapPost("/api/remoteDeposit/mobile/startsession", async (HttpContext context) =>
            {
                User(context, state);
                var request = await Body<RemoteDepositRequest>(context.Request) ?? new RemoteDepositRequest();
                return Json(new RemoteDepositResponse { SessionId = request.SessionId ?? Guid.NewGuid().ToString("N"), SessionToken = Guid.NewGuid().ToString("N") });
            });

            app.MapPost("/api/remoteDeposit/mobile/session/start", (HttpContext context) =>
            {
                var user = User(context, state);
                // The session lists the user's open accounts as those a check may be deposited to, and
                // the user's mobile deposit limit with what today's mobile deposits leave of it.
                lock (state.Sync)
                    return Json(new StartSessionResponse { SessionToken = Guid.NewGuid().ToString("N"), SessionStateId = Guid.NewGuid().ToString("N"), IsTermsAcceptanceRequired = false, ReceiptEmail = user.Email,
                        Accounts = user.Accounts.Select(a => new AccountKey { Id = a.Id, AccountName = a.Name, AccountNumber = a.AccountNumber }).ToArray(),
                        AmountLimits = new List<AmountLimit> { new AmountLimit { TotalAmountLimit = user.MobileDepositLimit,
                            AmountLimitAvailable = user.MobileDepositLimit - user.Transactions.Where(t => t.Date.Date == DateTime.Today && t.Description?.StartsWith("MOBILE DEPOSIT") == true).Sum(t => t.Amount) } } });
            });

            // Deposits a check into the account named by AccountId (id or number); its amount is added to the balance.
            app.MapPost("/api/remoteDeposit/mobile/deposit/single", async (HttpContext context) =>
            {
                var user = User(context, state);
                var request = await Body<SingleDepositRequest>(context.Request) ?? throw new BackendException(400, "A deposit is required.");
                if (string.IsNullOrEmpty(request.FrontBase64Image) || string.IsNullOrEmpty(request.BackBase64Image))
                    throw new BackendException(400, "Both sides of the check are required.");
                if (request.Amount <= 0) throw new BackendException(400, "The amount must be more than zero.");
                lock (state.Sync)
                {
                    var account = AccountOfCode(state, user, request.AccountId);
                    account.Balance += request.Amount;
                    state.Post(user, account, request.Amount, "MOBILE DEPOSIT", "Deposit");
                }
                return Json(new SingleDepositResponse { SessionId = request.SessionId, SessionToken = request.SessionToken, BatchId = request.BatchId ?? state.NextId().ToString(), DepositItems = new List<DepositItem>() });
            });

            app.MapPost("/api/remoteDeposit/mobile/cancel", (HttpContext context) =>
            {
                User(context, state);
                return Json(true);
            });

            // The deposit agreement, its text by code (GetTermsResponse), and its acceptance.
            app.MapPost("/api/remoteDeposit/mobile/agreement/terms", (HttpContext context) =>
            {
                User(context, state);
                var terms = new Jalvitor.Udb.Models.RemoteDeposit.GetTermsResponse();
                terms["agreement"] = "Checks deposited with the mobile app are credited the same day and may be held for review.";
                return Json(terms);
            });

            app.MapPost("/api/remoteDeposit/mobile/agreement/accept", async (HttpContext context) =>
            {
                User(context, state);
                var request = await Body<RemoteDepositRequest>(context.Request) ?? new RemoteDepositRequest();
                return Json(new RemoteDepositResponse { SessionId = request.SessionId, SessionToken = request.SessionToken ?? Guid.NewGuid().ToString("N") });
            });

            // A check of a batch (RemoteDepositRequest: AccountNumber, Amount, CheckNumber): its
            // amount is added to the account's balance.
            app.MapPost("/api/remoteDeposit/mobile/multideposit", async (HttpContext context) =>
            {
                var user = User(context, state);
                var request = await Body<RemoteDepositRequest>(context.Request) ?? throw new BackendException(400, "A deposit is required.");
                // A batch request that carries no check asks for the account's batch summary.
                if (request.Amount == 0 && request.CheckNumber == null)
                    return Json(new Jalvitor.Udb.Models.RemoteDeposit.BatchTransactionSummary());
                if (request.Amount <= 0) throw new BackendException(400, "The amount must be more than zero.");
                lock (state.Sync)
                {
                    var account = AccountOfCode(state, user, request.AccountNumber);
                    account.Balance += request.Amount;
                    state.Post(user, account, request.Amount, "MOBILE DEPOSIT CHECK " + request.CheckNumber, "Deposit");
                }
                return Json(new Jalvitor.Udb.Models.RemoteDeposit.BatchTransactionSummary());
            });

            app.MapPost("/api/remoteDeposit/mobile/multideposit/cancel", (HttpContext context) =>
            {
                User(context, state);
                return Json(true);
            });

            #endregion

            #region UdbDocumentsService: statements and documents

            app.MapGet("/api/digitaldocuments/{accountId:int}/documents", (HttpContext context, int accountId) =>
            {
                var user = User(context, state);
                lock (state.Sync)
                {
                    if (state.Account(user, accountId) == null) throw new BackendException(404, "The account was not found.");
                    return Json(user.Documents.Where(d => d.AccountId == accountId).Select(d => new Document
                    {
                        DocId = d.DocId,
                        Key = d.DocId,
                        DisplayName = d.DisplayName,
                        DocDate = DateTime.Today.AddDays(-d.DaysAgo)
                    }).ToList());
                }
            });

            // The document itself: a one-page PDF naming the statement.
            app.MapGet("/api/digitaldocuments/documents/{documentId}", (HttpContext context, string documentId) =>
            {
                var user = User(context, state);
                DocumentRecord document;
                lock (state.Sync) document = user.Documents.FirstOrDefault(d => d.DocId == documentId) ?? throw new BackendException(404, "The document was not found.");
                return Results.File(Pdf(document.DisplayName), "application/pdf", document.DocId + ".pdf");
            });

            #endregion

            #region UdbInterceptService: the intercepts

            // The prompts the app may show after sign-in: the seed tells whether the user has set
            // security questions, whether its contact details are to be confirmed, the accounts the user linked and has not verified are pending
            // micro-deposits (none in the seed), its dormant accounts (none in the seed) are told of, and its accounts to be funded (none in the seed) asked for; it holds nothing the other prompts read, which stay unset.
            app.MapGet("/udb/funding/intercept", (HttpContext context) =>
            {
                var user = User(context, state);
                lock (state.Sync) return Json(new Jalvitor.Udb.Models.Intercept.AllInterceptsResponse { HaveSecurityQuestions = user.SecurityQuestions.Count > 0, IsUserInfoOutdated = user.UserInfoOutdated, PendingMicrodeposit = DepositRoutes.PendingMicrodeposits(user.UserName),
                    DormantAccounts = user.Accounts.Where(a => a.Dormant).Select(a => new Jalvitor.Udb.Models.Accounts.DormantAccountResponse { AccountNumber = a.AccountNumber, Name = a.Name, AccountType = a.AccountType, ProductType = a.ProductType }).ToList(),
                    AccountsToBeFunded = user.Accounts.Where(a => a.ToBeFunded).Select(a => new Jalvitor.Udb.Models.Interceptor.AccountsToBeFundedResponse { AccountId = a.Id.ToString(), AccountNumber = a.AccountNumber, Name = a.Name, AccountType = a.AccountType, ProductType = a.ProductType }).ToList() });
            });

            #endregion

            // An entry of the user's history (an intercept's answer): kept; the personal information
            // confirmed (VerifyPersonalInformationReminded, as the intercept records its confirmation)
            // is no longer outdated.
            app.MapPost("/udb/enrollment/finishHistoricRegistration", async (HttpContext context) =>
            {
                var user = User(context, state);
                var entry = await Body<Jalvitor.Udb.Models.Historic.HistoricRegisterRequest>(context.Request);
                lock (state.Sync)
                {
                    user.History.Add(entry);
                    if (entry?.Response?.RequiredActionType == Jalvitor.Udb.Models.Historic.EnumRequiredActionType.VerifyPersonalInformationReminded)
                        user.UserInfoOutdated = false;
                }
                return Json(new Jalvitor.Udb.Models.Historic.HistoricRegisterResponse { Success = true, RequiredActionType = entry?.Response?.RequiredActionType ?? default });
            });

            #region UdbProfileService: profile and settings

            app.MapGet("/udb/authentication/services/{serviceId:int}/enabled", (HttpContext context, int serviceId) =>
            {
                User(context, state);
                lock (state.Sync) return Json(!state.DisabledServices.Contains(serviceId));
            });

            app.MapPost("/udb/authentication/account-number/authorize", (HttpContext context) =>
            {
                var user = User(context, state);
                lock (state.Sync) user.AccountNumberAuthorized = true;
                return Json(true);
            });

            app.MapPost("/udb/authentication/phone-number/authorize", (HttpContext context) =>
            {
                var user = User(context, state);
                lock (state.Sync) user.PhoneNumberAuthorized = !string.IsNullOrEmpty(user.Phone);
                return Json(user.PhoneNumberAuthorized);
            });

            app.MapPost("/udb/authentication/account-number/revalidate", (HttpContext context) =>
            {
                var user = User(context, state);
                lock (state.Sync) return Json(user.AccountNumberAuthorized);
            });

            app.MapPost("/udb/authentication/phone-number/revalidate", (HttpContext context) =>
            {
                var user = User(context, state);
                lock (state.Sync) return Json(user.PhoneNumberAuthorized);
            });

            app.MapPost("/udb/authentication/email/unsubscribe", (HttpContext context) =>
            {
                var user = User(context, state);
                lock (state.Sync) user.EmailUnsubscribed = true;
                return Json(true);
            });

            app.MapGet("/api/profile/getUdbUser", (HttpContext context) =>
            {
                var user = User(context, state);
                var udbUser = LoginRoutes.UdbUserOf<UdbUser>(user);
                lock (state.Sync) udbUser.Profile = user.Profile ?? udbUser.Profile;
                return Json(udbUser);
            });

            app.MapPost("/api/profile/saveUdbUser", async (HttpContext context) =>
            {
                var user = User(context, state);
                var saved = await Body<UdbUser>(context.Request);
                var udbUser = LoginRoutes.UdbUserOf<UdbUser>(user);
                lock (state.Sync) udbUser.Profile = user.Profile = saved?.Profile ?? user.Profile ?? udbUser.Profile;
                return Json(udbUser);
            });

            // The SSN verification (a hard inquiry) of the signed-in applicant: the SSN searched for, else the
            // one on file, against the user's tax id; two misses exceed the attempts, a locked user is
            // restricted, an applicant under 18 is not valid for the product; else verified, with the
            // credit history's length in months since the user's first credit score.
            app.MapPost("/api/profile/updateSsnAndDob", async (HttpContext context) =>
            {
                var user = User(context, state);
                var request = await Body<Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain.UdbUpdateSsnDobRequest>(context.Request);
                string digits(string value) => new string((value ?? string.Empty).Where(char.IsDigit).ToArray());
                var searched = request?.ApplicantSearchEntity?.FirstOrDefault()?.SocialSecurityNbr;
                var response = new Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain.UdbUpdateSsnDobResponse();
                lock (state.Sync)
                {
                    bool matches = digits(user.TaxId).Length == 9 && digits(searched ?? user.TaxId) == digits(user.TaxId);
                    bool underAge = user.DateOfBirth.Date.AddYears(18) > DateTime.Today;
                    if (!matches) user.SsnVerificationFailures++;
                    if (user.SsnVerificationFailures >= 2)
                        response.UdbApplicationStatus = nameof(Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain.ApplicationStates.ExceededVerificationAttempts);
                    else if (user.Locked)
                        response.UdbApplicationStatus = nameof(Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain.ApplicationStates.Restricted);
                    else if (matches && underAge)
                    {
                        response.UdbApplicationStatus = nameof(Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain.ApplicationStates.ProductNotValidForApplicant);
                        response.ProductErrorCode = "p1316";
                        response.ProductNotValidReasonStrings = new[] { "PrimaryApplicantAge,age:18" };
                    }
                    else if (matches)
                    {
                        response.UdbApplicationStatus = nameof(Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain.ApplicationStates.Verified);
                        response.TaxIdNumber = user.TaxId;
                        var first = user.CreditScores.Select(c => c.Date).DefaultIfEmpty(DateTime.Today).Min();
                        response.CreditScoreYearsReportedLength = "true";
                        response.CreditScoreYearsReported = (((DateTime.Today.Year - first.Year) * 12) + DateTime.Today.Month - first.Month).ToString();
                    }
                }
                return Json(response);
            });

            app.MapGet("/api/profile/userProfile", (HttpContext context) =>
            {
                var user = User(context, state);
                return Json(new CustomerDetailsResponse
                {
                    Username = user.UserName, CustomerId = user.UserId.ToString(), DateOfBirth = user.DateOfBirth, PrimaryEmail = user.Email, AlternateEmail = user.AlternateEmail,
                    // the personal information screen's shape of the same details
                    CustomerName = new CustomerName { First = user.FirstName, Last = user.LastName }, Birthdate = user.DateOfBirth,
                    EmailAddress1 = new CustomerEmailAddress { EmailAddress = user.Email }, EmailAddress2 = new CustomerEmailAddress { EmailAddress = user.AlternateEmail },
                    Phone1 = ProfileRoutes.PhoneParts(user.Phone), Phone2 = ProfileRoutes.HomePhoneParts(user.HomePhone), Phone3 = ProfileRoutes.PhoneParts(user.WorkPhone),
                    Phone4 = ProfileRoutes.AlternatePhoneParts(user.AlternatePhone), PhoneNumbers = ProfileRoutes.PhoneList(user),
                    DemographicData = new CustomerDemographicData { MaritalStatus = user.MaritalStatus }, Dependents = new CustomerDependents { NumberOfDependents = user.Dependents?.ToString() },
                    // the employment (with its whole years at the job) and the financial information saved
                    Employment = user.Employment, YearsEmployed = YearsSince(user.Employment.EmployerSince), FinancialData = user.FinancialData,
                    // the addresses, each kept under the user's id as its base id; the primary one is the screen's address
                    AddressBaseId = user.UserId.ToString(), Addresses = ProfileRoutes.AddressesOf(user), PrimaryAddress = ProfileRoutes.AddressesOf(user).FirstOrDefault(a => a.AddressType == "Primary"),
                    Address = ProfileRoutes.AddressesOf(user).FirstOrDefault(a => a.AddressType == "Primary")?.Address
                });
            });

            app.MapGet("/api/profile/emailAddress", (HttpContext context) =>
            {
                var user = User(context, state);
                return Json(new Dictionary<string, string> { ["Primary"] = user.Email });
            });

            app.MapGet("/api/profile/phoneNumber", (HttpContext context) =>
            {
                var user = User(context, state);
                return Json(new Dictionary<string, string> { ["Mobile"] = user.Phone });
            });

            app.MapGet("/api/profile/notificationPreference", (HttpContext context) =>
            {
                var user = User(context, state);
                lock (state.Sync) return Json(new Dictionary<string, string>(user.NotificationPreferences));
            });

            // Saves the notification choices (a list of name/value items); check/preference then says they are set.
            app.MapPost("/api/profile/preference", async (HttpContext context) =>
            {
                var user = User(context, state);
                var items = await Body<JArray>(context.Request) ?? new JArray();
                lock (state.Sync)
                {
                    foreach (var item in items.OfType<JObject>())
                    {
                        var name = LoginRoutes.Value(item, "Key", "Name", "QuestionId", "QuestionText");
                        if (name != null) user.NotificationPreferences[name] = LoginRoutes.Value(item, "Value", "Answer") ?? string.Empty;
                    }
                    user.PreferenceSaved = true;
                }
                return Json(true);
            });

            app.MapGet("/api/profile/check/preference", (HttpContext context) => Json(User(context, state).PreferenceSaved));

            // The signed-in user's security questions (their texts), whether any are set, and a new set
            // (ChallengeQuestion: QuestionId, QuestionText, Answer; one sent without an answer keeps its answer on file).
            app.MapGet("/api/profile/securityQuestions", (HttpContext context) =>
            {
                var user = User(context, state);
                lock (state.Sync) return Json(user.SecurityQuestions.Select(q => q.QuestionText).ToList());
            });

            app.MapGet("/api/profile/securityQuestions/intercept", (HttpContext context) =>
            {
                var user = User(context, state);
                lock (state.Sync) return Json(user.SecurityQuestions.Count == 0);
            });

            app.MapPost("/api/profile/securityQuestions", async (HttpContext context) =>
            {
                var user = User(context, state);
                var sent = await Body<List<ChallengeQuestion>>(context.Request) ?? new List<ChallengeQuestion>();
                if (!sent.Any(q => !string.IsNullOrWhiteSpace(q.Answer))) throw new BackendException(400, "At least one answered question is required.");
                lock (state.Sync)
                    // A question sent without an answer keeps the answer on file; one with none on file is left out.
                    user.SecurityQuestions = sent
                        .Select(q => new QuestionRecord { QuestionId = q.QuestionId, QuestionText = q.QuestionText, Answer = string.IsNullOrWhiteSpace(q.Answer) ? user.SecurityQuestions.Find(s => s.QuestionText == q.QuestionText)?.Answer : q.Answer })
                        .Where(q => !string.IsNullOrWhiteSpace(q.Answer)).ToList();
                return Json(true);
            });

            // Changes the password (PasswordChangeRequest: the old one must match).
            app.MapPost("/udb/profile/changePassword", async (HttpContext context) =>
            {
                var user = User(context, state);
                var body = await Body<JObject>(context.Request) ?? new JObject();
                string current = LoginRoutes.Value(body, "oldPassword", "currentPassword");
                string next = LoginRoutes.Value(body, "newPassword", "password");
                lock (state.Sync)
                {
                    if (current != user.Password) throw new BackendException(400, "The current password is not correct.");
                    if (string.IsNullOrWhiteSpace(next) || next.Length < 8) throw new BackendException(400, "The new password must have at least 8 characters.");
                    user.Password = next;
                }
                return Json(true);
            });

            #endregion

            #region UdbUserDevicesService: devices (routes of UdbRestApiConstants.UdbRestApi.StepUp2FA*)

            app.MapGet("/api/stepup/2fa/devices", (HttpContext context) =>
            {
                var user = User(context, state);
                lock (state.Sync) return Json(user.PairedDevices.ToList());
            });

            // BiometricDeviceRequest: deviceId.
            app.MapPost("/api/stepup/2fa/devices/pair", async (HttpContext context) =>
            {
                var user = User(context, state);
                var deviceId = LoginRoutes.Value(await Body<JObject>(context.Request) ?? new JObject(), "deviceId") ?? throw new BackendException(400, "A device id is required.");
                lock (state.Sync) user.PairedDevices.Add(deviceId);
                return Results.Ok();
            });

            app.MapPost("/api/stepup/2fa/devices/{deviceId}/{biometricType}/unpair", (HttpContext context, string deviceId, string biometricType) =>
            {
                var user = User(context, state);
                lock (state.Sync)
                {
                    if (!user.PairedDevices.Remove(deviceId)) throw new BackendException(404, "The device was not found.");
                    user.RememberedDevices.Remove(deviceId);
                }
                return Results.Ok();
            });

            #endregion

            #region UdbEnrollmentService: enrollment

            // Whether a tax id already belongs to a customer (the seed keeps none, so only enrolled ones count).
            app.MapGet("/udb/enrollment/ssn/{ssn}", (HttpContext context, string ssn) =>
            {
                User(context, state);
                return Json(false);
            });

            #endregion
        }

        #region Model builders

        /// <summary>The day the bank sends for a date not on file.</summary>
        internal static readonly DateTime NoDate = new DateTime(1900, 1, 1);

        /// <summary>The whole years since the day (none for no day).</summary>
        internal static int? YearsSince(DateTime since)
        {
            if (since == default || since == NoDate) return null;
            var years = DateTime.Today.Year - since.Year;
            return since.AddYears(years) > DateTime.Today ? years - 1 : years;
        }

        private static BankAccount Closed(BankAccount account)
        {
            account.Status = "Closed";
            account.CanBeFromAccount = account.CanBeToAccount = account.CanPayFromBillPay = false;
            return account;
        }

        private static BankAccount BankAccountOf(AccountRecord a) => new BankAccount
        {
            Id = a.Id,
            AccountNumber = a.AccountNumber,
            AccountMask = "****" + a.AccountNumber.Substring(Math.Max(0, a.AccountNumber.Length - 4)),
            Name = a.Name,
            Nickname = a.Name,
            LabelToDisplay = a.Name,
            ShortLabelToDisplay = a.Name,
            AccountType = a.AccountType,
            ProductType = a.ProductType,
            Product = new AccountProduct { ProductName = a.Name, AccountNumber = "****" + a.AccountNumber.Substring(Math.Max(0, a.AccountNumber.Length - 4)) },
            AccountTypeInternal = new AccountTypeForInternals { Code = a.AccountType },
            UdbAccountType = a.AccountType == "DDA" ? UdbAccountType.Checking : UdbAccountType.Share,
            AvailableBalance = a.Balance,
            VendorAccountType = a.ProductType,
            IsOpen = true,
            ID = new Guid(a.Id, 0, 0, new byte[8]),
            AccountName = a.Name,
            AccountBalance = a.Balance,
            AccountNumberDisplay = "****" + a.AccountNumber.Substring(Math.Max(0, a.AccountNumber.Length - 4)),
            CurrentBalance = a.Balance.ToString("0.00"),
            BalanceToDisplay = a.Balance,
            CanBeFromAccount = true,
            CanBeToAccount = true,
            CanPayFromBillPay = a.AccountType == "DDA",
            Status = "Active",
            LastUpdated = DateTime.Now
        };

        private static IEnumerable<TransactionRecord> TransactionsOf(UserRecord user, AccountRecord account, DateTime from, DateTime to) =>
            user.Transactions.Where(t => t.AccountId == account.Id && t.Date >= from && t.Date < to).OrderByDescending(t => t.Date);

        private static AggregatedTransaction AggregatedOf(TransactionRecord t) => new AggregatedTransaction
        {
            TransactionId = t.Id,
            AccountId = t.AccountId,
            Amount = new Money { amount = Math.Abs(t.Amount), currency = "USD" },
            RunningBalance = new Money { amount = t.RunningBalance, currency = "USD" },
            SignedAmount = t.Amount,
            BaseType = t.Amount < 0 ? "DEBIT" : "CREDIT",
            IsIncome = t.Amount > 0,
            Category = t.Category,
            Status = "POSTED",
            Date = t.Date,
            PostDate = t.Date,
            TransactionDate = t.Date,
            Description = new Description { Original = t.Description, Simple = t.Description, Consumer = t.Description }
        };

        private static UdbInternalTransaction InternalOf(TransactionRecord t, AccountRecord a) => new UdbInternalTransaction
        {
            AccountId = t.AccountId,
            AccountNumber = a.AccountNumber,
            Amount = t.Amount,
            Date = t.Date,
            Category = t.Category,
            Description = t.Description,
            SimpleDescription = t.Description,
            OriginalDescription = t.Description,
            Type = t.Amount < 0 ? "DEBIT" : "CREDIT",
            IsIncome = t.Amount > 0,
            SequenceNumber = t.Id,
            TransactionId = t.Id,
            DisputeTransaction = t.Dispute
        };

        private static string Schedule(BackendState state, UserRecord user, int fromId, string fromNumber, int toId, string toNumber, decimal amount, DateTime date, Jalvitor.Udb.Models.Enums.TransferFrequency frequency = default, DateTime? until = null)
        {
            lock (state.Sync)
            {
                var from = state.Account(user, fromId, fromNumber) ?? throw new BackendException(404, "The account to send from was not found.");
                var to = state.Account(user, toId, toNumber) ?? throw new BackendException(404, "The account to send to was not found.");
                if (from == to) throw new BackendException(400, "The two accounts must differ.");
                if (amount <= 0) throw new BackendException(400, "The amount must be more than zero.");
                var id = state.NextId();
                // Kept to the cent, as the bank keeps money: the app's 125 (sent as 125.0) is 125.00.
                user.ScheduledTransfers.Add(new ScheduledRecord { Id = id, FromAccountId = from.Id, ToAccountId = to.Id, Amount = decimal.Round(amount, 2) + 0.00m, Date = date.Date, Frequency = frequency, Until = until, Description = $"Transfer to {to.Name}" });
                return id.ToString();
            }
        }

        /// <summary>Runs the scheduled transfers and payments whose day has come (a repeating transfer moves on to its next day); one the balance can't meet stays.</summary>
        private static void RunDueSchedules(BackendState state, UserRecord user)
        {
            foreach (var due in user.ScheduledTransfers.Where(s => s.Date <= DateTime.Today).ToList())
            {
                try
                {
                    state.Transfer(user, due.FromAccountId, null, due.ToAccountId, null, due.Amount);
                    if (due.Frequency > Jalvitor.Udb.Models.Enums.TransferFrequency.Once && TransferRoutes.Next(due.Date, due.Frequency) <= (due.Until ?? DateTime.MaxValue))
                        due.Date = TransferRoutes.Next(due.Date, due.Frequency);
                    else
                        user.ScheduledTransfers.Remove(due);
                }
                catch (BackendException)
                {
                }
            }
            foreach (var due in user.ScheduledPayments.Where(s => s.Date <= DateTime.Today).ToList())
            {
                try
                {
                    state.Pay(user, state.Account(user, due.FromAccountId), FindPayee(user, due.PayeeId), due.Amount);
                    user.ScheduledPayments.Remove(due);
                }
                catch (BackendException)
                {
                }
            }
        }

        internal static ScheduledTransfer ScheduledTransferOf(UserRecord user, ScheduledRecord s)
        {
            var from = user.Accounts.First(a => a.Id == s.FromAccountId);
            var to = user.Accounts.First(a => a.Id == s.ToAccountId);
            return new ScheduledTransfer
            {
                Id = s.Id,
                ScheduledId = s.Id,
                Description = s.Description,
                Date = s.Date,
                Amount = s.Amount,
                AccountId = from.Id,
                AccountIdFrom = from.Id.ToString(),
                AccountNumberFrom = from.AccountNumber,
                AccountNumberTo = to.AccountNumber,
                ToAccountId = to.Id,
                Nickname = to.Name,
                ScheduledTransferStatus = ScheduledTransferStatus.Scheduled,
                ScheduledTransferTypeDescription = "Transfer",
                FrequencyLabel = s.Frequency.ToString()
            };
        }

        private static PayeeRecord FindPayee(UserRecord user, long payeeId) =>
            user.Payees.FirstOrDefault(p => p.PayeeId == payeeId) ?? throw new BackendException(404, "The payee was not found.");

        private static AccountRecord AccountOfCode(BackendState state, UserRecord user, string code)
        {
            int.TryParse(code, out var id);
            return state.Account(user, id, code) ?? throw new BackendException(404, "The account was not found.");
        }

        internal static Payee PayeeOf(PayeeRecord p) => new Payee
        {
            PayeeId = p.PayeeId,
            DisplayName = p.DisplayName,
            NickName = p.NickName,
            EmailAddress = p.Email,
            PaymentAccount = p.PaymentAccount,
            BillingAddress = p.BillingAddress,
            PaymentAccountMask = p.PaymentAccount == null ? null : "****" + p.PaymentAccount.Substring(Math.Max(0, p.PaymentAccount.Length - 4)),
            BusinessDaysToDeliver = 5,
            EBillsStatus = Jalvitor.Udb.Models.Payees.EBillsStatus.PayeeSetupComplete,
            EBillsStatusSpecified = p.EBillAccount != null,
            NextAvailablePaymentProcessingDate = DateTime.Today,
            NextAvailablePaymentDeliveryDate = DateTime.Today.AddDays(5)
        };

        private static ScheduledPayment ScheduledPaymentOf(PayeeRecord payee, AccountRecord from, long id, decimal amount, DateTime date, string memo) => new ScheduledPayment
        {
            ScheduledPaymentId = id,
            ConfirmationNumber = id,
            ConfirmationNumberSpecified = true,
            PayeeId = payee.PayeeId,
            PayeeName = payee.DisplayName,
            AccountCode = from?.AccountNumber,
            Amount = amount,
            ProcessingDate = date,
            DeliveryDate = date.AddDays(5),
            Memo = memo
        };

        /// <summary>A minimal one-page PDF showing one line of text.</summary>
        internal static byte[] Pdf(string text)
        {
            var safe = (text ?? string.Empty).Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)");
            var content = $"BT /F1 14 Tf 72 720 Td ({safe}) Tj ET";
            var objects = new[]
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
                "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 612 792] /Contents 4 0 R /Resources << /Font << /F1 5 0 R >> >> >>",
                $"<< /Length {content.Length} >>\nstream\n{content}\nendstream",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica >>"
            };
            var pdf = new StringBuilder("%PDF-1.4\n");
            var offsets = new List<int>();
            for (int i = 0; i < objects.Length; i++)
            {
                offsets.Add(pdf.Length);
                pdf.Append($"{i + 1} 0 obj\n{objects[i]}\nendobj\n");
            }
            int xref = pdf.Length;
            pdf.Append($"xref\n0 {objects.Length + 1}\n0000000000 65535 f \n");
            foreach (var offset in offsets) pdf.Append($"{offset:D10} 00000 n \n");
            pdf.Append($"trailer\n<< /Size {objects.Length + 1} /Root 1 0 R >>\nstartxref\n{xref}\n%%EOF\n");
            return Encoding.ASCII.GetBytes(pdf.ToString());
        }

        #endregion
    }
}
