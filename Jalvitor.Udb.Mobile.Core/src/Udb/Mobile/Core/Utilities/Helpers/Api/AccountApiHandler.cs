/*
 * Wraps the account and account-aggregation services for the mobile screens. Most public methods
 * build a request, await one service call, and turn a failure into a default result instead of an
 * exception; a few throw or return the failure instead. The common path works like this: a null
 * answer goes to IsValidResult, which notifies the page and leads to a fresh default object. An
 * HttpRequestException goes to RefreshTokenIfExpired, and when the session is renewed the same
 * method calls itself again with the same arguments. Any other exception goes to
 * RecordExceptionTrace. Account lists run CheckAccounts before GetAllAccounts, and the caller then
 * copies back only the groups whose handler flags CheckAccounts left set.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Constants.General;
using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.Accounts.Enums;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers.Api
{
    /// <summary>
    /// One instance holds the eight group flags between CheckAccounts and the copy-back that
    /// follows it. It also holds the closed-account results read by the screens. Calls that share
    /// an instance therefore share that state.
    /// </summary>
    public class AccountApiHandler : BaseHelper, IAccountApiHandler
    {
        private readonly IAnalyticService _analyticService;
        private readonly IUdbAccountService _udbAccountService;
        private readonly IUdbAccountAggregationService _udbAccountAggregationService;
        private readonly IPreferencesService _preferencesService;
        private readonly Interfaces.DataService.IRefreshTokenHelper _refreshTokenHelper;

        /// <summary>
        /// Only stores the dependencies. The base constructor receives the error service.
        /// </summary>
        public AccountApiHandler(IErrorService errorService, IAnalyticService analyticService, IUdbAccountService udbAccountService, IUdbAccountAggregationService udbAccountAggregationService, IPreferencesService preferencesService, Interfaces.DataService.IRefreshTokenHelper refreshTokenHelper)
            : base(errorService)
        {
            _refreshTokenHelper = refreshTokenHelper;
            _analyticService = analyticService;
            _udbAccountService = udbAccountService;
            _udbAccountAggregationService = udbAccountAggregationService;
            _preferencesService = preferencesService;
        }

        /// <summary>
        /// A call's result is usable when the service returned one; otherwise the page is told.
        /// </summary>
        protected bool IsValidResult(object result, IErrorNotificationManager onErrorNotification)
        {
            // Only null counts as unusable. An empty list or an object with empty fields is passed
            // through as valid.
            if (result != null)
                return true;

            // The notice carries an InvalidOperationException whose message is the method name.
            // When the caller passes null, as several wrappers here do, no notice is sent and only
            // false comes back.
            onErrorNotification?.Send(new InvalidOperationException(nameof(IsValidResult)));
            return false;
        }

        /// <summary>
        /// After a failed call the session is renewed from the stored token: true when it was, so the
        /// call runs again; otherwise the page is told that the server could not complete the call.
        /// </summary>
        protected async Task<bool> RefreshTokenIfExpired(IErrorNotificationManager onErrorNotification, ServerErrorResult result)
        {
            // A null result or one whose IsServerError is not true returns false without renewing.
            // Every caller in this class builds the result with IsServerError = true, so each
            // HttpRequestException leads to a renewal attempt.
            if (result?.IsServerError != true)
                return false;

            // SetRefreshToken returns true when the session was renewed. The caller then repeats
            // its request by calling itself again.
            if (await _refreshTokenHelper.SetRefreshToken())
                return true;

            // A failed renewal is reported as an HttpRequestException named after this method. The
            // caller then falls through to its default return.
            onErrorNotification?.Send(new HttpRequestException(nameof(RefreshTokenIfExpired)));
            return false;
        }

        /// <summary>
        /// Signs in again with the stored session token, so that the calls after it run on a live session.
        /// </summary>
        public Task AutoSignInAsync() => _refreshTokenHelper.SetRefreshToken();

        /// <summary>
        /// Wraps the service answer in a ResultResponse: Success is true with Data set when the
        /// call completes, and false with no Data after an HttpRequestException. Any other
        /// exception leaves the method uncaught.
        /// </summary>
        public async Task<Jalvitor.Udb.Mobile.Core.Models.ResultResponse<Jalvitor.Udb.Models.Intercept.CloseMicrodepositsResponse>> CloseAccountMicrodeposits(long fiAccountId)
        {
            try
            {
                return new Jalvitor.Udb.Mobile.Core.Models.ResultResponse<Jalvitor.Udb.Models.Intercept.CloseMicrodepositsResponse> { Success = true, Data = await _udbAccountService.CloseAccountMicrodeposits(fiAccountId, default) };
            }
            catch (HttpRequestException exception)
            {
                // Unlike the other wrappers, this one hands the failure to the base class's
                // HandleException and does not try to renew the session.
                await HandleException(exception);
                return new Jalvitor.Udb.Mobile.Core.Models.ResultResponse<Jalvitor.Udb.Models.Intercept.CloseMicrodepositsResponse> { Success = false };
            }
        }

        /// <summary>
        /// Unlike GetBankAccountsNameOnlyAsync, which calls the same verification endpoint, this
        /// method surfaces an HTTP failure as an ApiException rather than returning an empty
        /// account.
        /// </summary>
        public async Task<BankAccount> ActivateRtaExternalAccountAsync(ExternalAccountActivation activation)
        {
            try
            {
                return await _udbAccountService.ExternalAccountVerification(activation, default);
            }
            catch (HttpRequestException exception)
            {
                // The back end's message, from the answer the refusal carries after its status ("...: {...}").
                var answer = exception.Message.IndexOf(": {", StringComparison.Ordinal);
                // The search starts at ": {" and the substring begins two characters later, at the
                // brace. For a message ending in ": {"message":"Account not found"}", the result
                // is "Account not found". A JSON object without a "message" key gives null here.
                var message = answer < 0 ? null : (string)Newtonsoft.Json.Linq.JObject.Parse(exception.Message.Substring(answer + 2))["message"];
                // When no back-end message was found, the original exception text is used. A
                // missing status code becomes InternalServerError (500).
                throw new Jalvitor.Udb.Mobile.Core.Exceptions.ApiException(message ?? exception.Message, exception) { StatusCode = exception.StatusCode ?? System.Net.HttpStatusCode.InternalServerError };
            }
        }
        /// <summary>
        /// Each flag is set by CheckAccounts from the request's categories, then read by the caller
        /// right after its awaited service call. The copy-back therefore follows the flags of the
        /// latest CheckAccounts on this handler.
        /// </summary>
        private bool IxdezoCheck;
        private bool BankCheck;
        private bool BorrowCheck;
        private bool CreditCardCheck;
        private bool InvestCheck;
        private bool OtherCheck;
        private bool ClosedCheck;
        private bool ExternalCheck;

        /// <summary>
        /// Turns the requested categories into per-group flags. A single category can turn on more
        /// than one group: Loans sets both IxdezoCheck and BorrowCheck, and CreditCards sets both
        /// IxdezoCheck and CreditCardCheck. The result argument is not read here.
        /// </summary>
        private void CheckAccounts(AllAccountRequest request, AllAccountResponse result)
        {
            // The Ixdezo group covers loans and credit cards, so either category brings in
            // IxdezoAccounts.
            IxdezoCheck = request.Categories.Contains(UdbAccountType.Loans) ||
                       request.Categories.Contains(UdbAccountType.CreditCards);

            // Share and Checking are the two categories of the bank group. GetBankAccountsAsync
            // asks for exactly these.
            BankCheck = request.Categories.Contains(UdbAccountType.Share) ||
                        request.Categories.Contains(UdbAccountType.Checking);

            // Loans appears here and in the Ixdezo test, so a request with Loans alone turns on
            // both groups.
            BorrowCheck = request.Categories.Contains(UdbAccountType.AutoLoans) ||
                          request.Categories.Contains(UdbAccountType.Mortgages) ||
                          request.Categories.Contains(UdbAccountType.Loans) ||
                          request.Categories.Contains(UdbAccountType.MyLoans);

            CreditCardCheck = request.Categories.Contains(UdbAccountType.CreditCards);

            InvestCheck = request.Categories.Contains(UdbAccountType.Equity) ||
                          request.Categories.Contains(UdbAccountType.Brokerage) ||
                          request.Categories.Contains(UdbAccountType.Margin) ||
                          request.Categories.Contains(UdbAccountType.Retirements) ||
                          request.Categories.Contains(UdbAccountType.Crypto) ||
                          request.Categories.Contains(UdbAccountType.JTros) ||
                          request.Categories.Contains(UdbAccountType.IndividualRetirements);

            // Other covers the share-style and savings products besides plain checking. Their
            // details are still fetched as BankDetailsType by the type switch below.
            OtherCheck = request.Categories.Contains(UdbAccountType.Primary) ||
                         request.Categories.Contains(UdbAccountType.ShareSecured) ||
                         request.Categories.Contains(UdbAccountType.ShareSavings) ||
                         request.Categories.Contains(UdbAccountType.Hsa) ||
                         request.Categories.Contains(UdbAccountType.ShareCertificates) ||
                         request.Categories.Contains(UdbAccountType.OtherInvestments);

            // Any one of the closed categories turns on the whole closed group. The service then
            // returns closed accounts in a single group, not per category.
            ClosedCheck = request.Categories.Contains(UdbAccountType.AllClosed) ||
                          request.Categories.Contains(UdbAccountType.MyLoanClosed) ||
                          request.Categories.Contains(UdbAccountType.MtgClosed) ||
                          request.Categories.Contains(UdbAccountType.AutoClosed) ||
                          request.Categories.Contains(UdbAccountType.CcClosed) ||
                          request.Categories.Contains(UdbAccountType.SlClosed) ||
                          request.Categories.Contains(UdbAccountType.ShareClosed) ||
                          request.Categories.Contains(UdbAccountType.ChkClosed) ||
                          request.Categories.Contains(UdbAccountType.IraClosed) ||
                          request.Categories.Contains(UdbAccountType.AssetClosed) ||
                          request.Categories.Contains(UdbAccountType.InvestClosed);

            // External assets and external liabilities share one group.
            ExternalCheck = request.Categories.Contains(UdbAccountType.ExtAsst) ||
                            request.Categories.Contains(UdbAccountType.ExtLiab);

            // The service sends only the groups whose Include flag the request carries.
            request.IncludeIxdezo = IxdezoCheck;
            request.IncludeBank = BankCheck;
            request.IncludeBorrow = BorrowCheck;
            request.IncludeCreditCard = CreditCardCheck;
            request.IncludeInvest = InvestCheck;
            request.IncludeOther = OtherCheck;
            request.IncludeClosed = ClosedCheck;
            request.IncludeExternal = ExternalCheck;
        }

        /// <summary>
        /// Fills the groups of request.AccountResponse that the categories ask for. Groups not
        /// asked for keep whatever that object already held, so repeated calls with different
        /// categories build one combined response. For example, Categories {Checking, CreditCards}
        /// sets the Bank, Ixdezo and CreditCard flags. IxdezoAccounts, BankAccounts and
        /// CreditAccounts are then replaced, and the borrow, invest, other, closed and external
        /// groups stay untouched.
        /// </summary>
        public async Task<AllAccountResponse> GetAccountsAsync(AllAccountRequest request,
            CancellationToken cancellationToken,
            IErrorNotificationManager onErrorNotification)
        {
            try
            {
                // Must run before GetAllAccounts: it writes the request's Include flags, which
                // decide which groups the service sends back.
                CheckAccounts(request, request.AccountResponse);
                
                var response = await _udbAccountService.GetAllAccounts(request, cancellationToken);

                // On a null answer the accumulated response comes back unchanged, and the page is
                // notified when a notifier was given.
                if (!IsValidResult(response, onErrorNotification))
                    return request.AccountResponse;

                // Each copy reads the handler flag, not the request's Include flag. The two agree
                // only while no other CheckAccounts has run on this handler since.
                if (IxdezoCheck)
                {
                    request.AccountResponse.IxdezoAccounts = response.IxdezoAccounts;
                }

                if (BankCheck)
                {
                    request.AccountResponse.BankAccounts = response.BankAccounts;
                }

                if (BorrowCheck)
                {
                    request.AccountResponse.BorrowAccounts = response.BorrowAccounts;
                }

                if (CreditCardCheck)
                {
                    request.AccountResponse.CreditAccounts = response.CreditAccounts;
                }

                if (InvestCheck)
                {
                    request.AccountResponse.InvestAccounts = response.InvestAccounts;
                }

                if (OtherCheck)
                {
                    request.AccountResponse.OtherAccounts = response.OtherAccounts;
                }

                if (ClosedCheck)
                {
                    request.AccountResponse.ClosedAccounts = response.ClosedAccounts;
                }

                if (ExternalCheck)
                {
                    request.AccountResponse.ExternalOtherAccounts = response.ExternalOtherAccounts;
                }

                // The customer's account list and owners belong to no category.
                request.AccountResponse.Accounts = response.Accounts;
                request.AccountResponse.Owners = response.Owners;


                // The same object passed in through the request is returned, so callers holding
                // request.AccountResponse already see the new groups.
                return request.AccountResponse;
            }
            catch (HttpRequestException httpRequestException)
            {
                // The exception's status code is not examined: any HTTP failure is treated as an
                // expired session.
                var response = new ServerErrorResult() { IsServerError = true };
                if (await RefreshTokenIfExpired(onErrorNotification, response))
                {
                    // After a renewal the whole method runs again, including CheckAccounts, so the
                    // flags are recomputed for the same request.
                    return await GetAccountsAsync(request, cancellationToken, onErrorNotification);
                }
            }
            catch (Exception exception)
            {
                // Non-HTTP failures are traced with the request, and nothing is retried.
                await RecordExceptionTrace(exception, request);
            }

            // After any failure the caller gets its response object back as it stood before this
            // call.
            return request.AccountResponse;
        }



        /// <summary>
        /// Returns the service's sync summary. After a failure the summary is false with a null
        /// second value.
        /// </summary>
        public async Task<AccountSyncSummary> GetSyncAccountsSummaryAsync(CancellationToken cancellationToken,
            IErrorNotificationManager onErrorNotification)
        {
            try
            {
                // The start time is stamped before the call. A retry after renewal stamps it
                // again, so it marks the last attempt.
                End2EndParams.AccountsStart = DateTime.UtcNow;

                return await _udbAccountService.SyncOLB(cancellationToken);
            }
            catch (HttpRequestException httpRequestException)
            {
                var response = new ServerErrorResult() { IsServerError = true };
                if (await RefreshTokenIfExpired(onErrorNotification, response))
                {
                    return await GetSyncAccountsSummaryAsync(cancellationToken, onErrorNotification);
                }
            }
            catch (Exception exception)
            {
                await RecordExceptionTrace(exception);
            }

            return new AccountSyncSummary(false, null);
        }

        /// <summary>
        /// Fetches every group in one call without categories. CheckAccounts is not run, so the
        /// handler flags are left as they were.
        /// </summary>
        public async Task<AllAccountResponse> GetAccountsForSyncAsync(CancellationToken cancellationToken,
            IErrorNotificationManager onErrorNotification)
        {
            try
            {
                // All eight Include flags are set directly on a new request. The returned response
                // is the service's own object, not a request's AccountResponse.
                var response = await _udbAccountService.GetAllAccounts(new AllAccountRequest { IncludeIxdezo = true, IncludeBank = true, IncludeBorrow = true, IncludeCreditCard = true, IncludeInvest = true, IncludeOther = true, IncludeClosed = true, IncludeExternal = true }, cancellationToken);

                if (!IsValidResult(response, onErrorNotification))
                    return new AllAccountResponse();

                return response;
            }
            catch (HttpRequestException httpRequestException)
            {
                var response = new ServerErrorResult() { IsServerError = true };
                if (await RefreshTokenIfExpired(onErrorNotification, response))
                {
                    return await GetAccountsForSyncAsync(cancellationToken, onErrorNotification);
                }
            }
            catch (Exception exception)
            {
                await RecordExceptionTrace(exception);
            }

            return new AllAccountResponse();
        }


        /// <summary>
        /// Set by GetClosedBankAccountsAsync and GetClosedBorrowAccountsAsync, and null until each
        /// has run once. After a failed fetch, each holds a new response whose Closed is null.
        /// </summary>
        public BankAccountsResponse ClosedBankAccounts { get; private set; }
        public BorrowAccountResponse ClosedBorrowAccounts { get; private set; }

        /// <summary>
        /// The bank group with its closed accounts: only those are kept. The request carries its own
        /// flags (the list asks for each group at once, and GetAccountsAsync keeps its flags on the handler).
        /// </summary>
        public async Task GetClosedBankAccountsAsync()
        {
            var response = await ClosedAccountsAsync(new AllAccountRequest { IncludeBank = true, IncludeClosed = true });
            ClosedBankAccounts = new BankAccountsResponse { Closed = response?.BankAccounts?.Closed };
        }

        /// <summary>
        /// The borrow group with its closed accounts: only those are kept.
        /// </summary>
        public async Task GetClosedBorrowAccountsAsync()
        {
            var response = await ClosedAccountsAsync(new AllAccountRequest { IncludeBorrow = true, IncludeClosed = true });
            ClosedBorrowAccounts = new BorrowAccountResponse { Closed = response?.BorrowAccounts?.Closed };
        }

        /// <summary>
        /// Shared by the two closed-account fetches. Any exception is traced with the request and
        /// gives null, with no session renewal and no page notice.
        /// </summary>
        private async Task<AllAccountResponse> ClosedAccountsAsync(AllAccountRequest request)
        {
            try
            {
                // No cancellation token is passed through, so these fetches always run to
                // completion or failure.
                return await _udbAccountService.GetAllAccounts(request, CancellationToken.None);
            }
            catch (Exception exception)
            {
                await RecordExceptionTrace(exception, request);
                return null;
            }
        }

        /// <summary>
        /// Goes through the generic detail lookup by the account's Id, with no page notifier.
        /// </summary>
        public Task<UdbAccountDetails> GetAccountInformationAsync(BankAccount account, bool refresh) =>
            GetAccountDetailsAsync(account.Id, CancellationToken.None, null);

        /// <summary>
        /// Finds the account by ResourceId among all bank accounts, then asks for rewards by that
        /// account's number. When no account matches, the result is null and no rewards call is
        /// made.
        /// </summary>
        public async Task<RewardsResponse> GetRewardsAccountInformationAsync(string resourceId, bool refresh)
        {
            var accounts = await GetBankAccounts(refresh);
            var account = accounts?.AccountsAll.Find(a => a.ResourceId == resourceId);
            return account == null ? null : await GetRewardsAsync(account.AccountNumber, CancellationToken.None, null);
        }

        /// <summary>
        /// Delegates to GetBankAccountsAsync with no cancellation and no page notifier.
        /// </summary>
        public Task<BankAccountsResponse> GetBankAccounts(bool refresh) => GetBankAccountsAsync(CancellationToken.None, null);

        /// <summary>
        /// Renames the account (found by its number) through the account service; the back end
        /// answers true when it took the new name (the accounts kept are then read again, as after a
        /// transfer), and a refusal's message otherwise.
        /// </summary>
        public async Task<UpdateNicknameResponse> UpdateNickname(UpdateNicknameRequest request)
        {
            try
            {
                // Only the nickname and account number are sent. The id, name and mask arguments
                // go as null.
                var answer = await _udbAccountService.UpdateNickname(null, null, request.Nickname, request.AccountNumber, null, CancellationToken.None);
                // The refresh notice goes out after any answer that did not throw, including one
                // that reads as failure.
                Events.AccountsNotify.SendRefresh();
                // bool.TryParse ignores case and surrounding white space, so "true" or " True "
                // gives Success. "false", null or any other text gives Failure.
                return new UpdateNicknameResponse { StatusType = bool.TryParse(answer, out var done) && done ? Jalvitor.Udb.Models.Enums.StatusType.Success : Jalvitor.Udb.Models.Enums.StatusType.Failure };
            }
            catch (Exception exception)
            {
                await RecordExceptionTrace(exception, request);
                // The exception text becomes the message shown for the failure.
                return new UpdateNicknameResponse { StatusType = Jalvitor.Udb.Models.Enums.StatusType.Failure, Message = exception.Message };
            }
        }

        /// <summary>
        /// Saves the account's beneficiaries (the account of the entries) through the account service's
        /// SaveBeneficiaries; the back end answers each entry by its GUID. A failure is thrown to the screen.
        /// </summary>
        public Task<List<SaveBeneficiaryResponse>> SetAccountBeneficiaries(List<BeneficiaryRequest> beneficiaries)
            => _udbAccountService.SaveBeneficiaries(beneficiaries, beneficiaries.Count > 0 ? beneficiaries[0].BankAccountId : 0, CancellationToken.None);

        /// <summary>
        /// Reads the beneficiaries from the account's generic details. Null comes back both when
        /// the list is missing and when it is empty; otherwise the entries are copied into a new
        /// ObservableCollection.
        /// </summary>
        public async Task<System.Collections.ObjectModel.ObservableCollection<Beneficiary>> GetAccountBeneficiary(int bankAccountId)
        {
            // GetAccountDetailsAsync falls back to a new UdbAccountDetails on failure, so this
            // line reads Beneficiaries from that empty object rather than from null.
            var beneficiaries = (await GetAccountDetailsAsync(bankAccountId, CancellationToken.None, null)).Beneficiaries;
            return beneficiaries?.Count > 0 ? new System.Collections.ObjectModel.ObservableCollection<Beneficiary>(beneficiaries) : null;
        }

        /// <summary>
        /// Fetches only the open bank group and returns it. After a failure, a new
        /// BankAccountsResponse is returned.
        /// </summary>
        public async Task<BankAccountsResponse> GetBankAccountsAsync(CancellationToken cancellationToken,
            IErrorNotificationManager onErrorNotification)
        {
            try
            {
                // Checking and Share switch on only the bank flag in CheckAccounts. The
                // IncludeClosed value set here is then rewritten by CheckAccounts, to false, since
                // no closed category is listed.
                AllAccountRequest request = new AllAccountRequest()
                {
                    Categories = new List<UdbAccountType>()
                    {
                        UdbAccountType.Checking,
                        UdbAccountType.Share
                    },
                    IncludeClosed = false
                };

                // The request is new, so the copy-back below writes into its own AccountResponse
                // and the result does not build on earlier calls.
                CheckAccounts(request, request.AccountResponse);

                var response = await _udbAccountService.GetAllAccounts(request, cancellationToken);

                if (!IsValidResult(response, onErrorNotification))
                    return request.AccountResponse.BankAccounts;

                // Reads the handler flag that CheckAccounts has just set, which is true for this
                // request.
                if (BankCheck)
                {
                    request.AccountResponse.BankAccounts = response.BankAccounts;
                }

                return request.AccountResponse.BankAccounts;

            }
            catch (HttpRequestException httpRequestException)
            {
                var response = new ServerErrorResult() { IsServerError = true };
                if (await RefreshTokenIfExpired(onErrorNotification, response))
                {
                    return await GetBankAccountsAsync(cancellationToken, onErrorNotification);
                }
            }
            catch (Exception exception)
            {
                await RecordExceptionTrace(exception);
            }

            return new BankAccountsResponse();
        }

        /// <summary>
        /// Asks for the four open loan kinds. Because Loans is in the list, CheckAccounts also sets
        /// IxdezoCheck, but only BorrowAccounts is read back here.
        /// </summary>
        public async Task<BorrowAccountResponse> GetBorrowAccountsAsync(CancellationToken cancellationToken,
            IErrorNotificationManager onErrorNotification)
        {
            try
            {
                // The four open loan categories give BorrowCheck. IncludeClosed ends false, as in
                // the bank fetch.
                AllAccountRequest request = new AllAccountRequest()
                {
                    Categories = new List<UdbAccountType>()
                    {
                        UdbAccountType.Loans,
                        UdbAccountType.MyLoans,
                        UdbAccountType.Mortgages,
                        UdbAccountType.AutoLoans
                    },
                    IncludeClosed = false
                };

                CheckAccounts(request, request.AccountResponse);

                var response = await _udbAccountService.GetAllAccounts(request, cancellationToken);

                if (!IsValidResult(response, onErrorNotification))
                    return request.AccountResponse.BorrowAccounts;

                if (BorrowCheck)
                {
                    request.AccountResponse.BorrowAccounts = response.BorrowAccounts;
                }

                return request.AccountResponse.BorrowAccounts;
            }
            catch (HttpRequestException httpRequestException)
            {
                var response = new ServerErrorResult() { IsServerError = true };
                if (await RefreshTokenIfExpired(onErrorNotification, response))
                {
                    return await GetBorrowAccountsAsync(cancellationToken, onErrorNotification);
                }
            }
            catch (Exception exception)
            {
                await RecordExceptionTrace(exception);
            }

            return new BorrowAccountResponse();
        }

        /// <summary>
        /// Returns the service's list of source accounts for a loan payment, or a new empty
        /// response after a null answer or a failure.
        /// </summary>
        public async Task<BankAccountsForLoanPaymentResponse> GetBankAccountsForLoanPaymentAsync(
            CancellationToken cancellationToken, IErrorNotificationManager onErrorNotification)
        {
            try
            {
                var accounts = await _udbAccountService.GetFromAccounts(cancellationToken);

                if (!IsValidResult(accounts, onErrorNotification))
                    return new BankAccountsForLoanPaymentResponse();

                return accounts;
            }
            catch (HttpRequestException httpRequestException)
            {
                var response = new ServerErrorResult() { IsServerError = true };
                if (await RefreshTokenIfExpired(onErrorNotification, response))
                {
                    return await GetBankAccountsForLoanPaymentAsync(cancellationToken, onErrorNotification);
                }
            }
            catch (Exception exception)
            {
                await RecordExceptionTrace(exception);
            }

            return new BankAccountsForLoanPaymentResponse();
        }

        /// <summary>
        /// Verifies the external account and returns the account the service finds. After a null
        /// answer or a failure, a new BankAccount with default fields is returned.
        /// </summary>
        public async Task<BankAccount> GetBankAccountsNameOnlyAsync(ExternalAccountActivation externalAccountActivation,
            CancellationToken cancellationToken, IErrorNotificationManager onErrorNotification)
        {
            try
            {
                var account =
                    await _udbAccountService.ExternalAccountVerification(externalAccountActivation,
                        cancellationToken);

                if (!IsValidResult(account, onErrorNotification))
                    return new BankAccount();

                return account;
            }
            catch (HttpRequestException httpRequestException)
            {
                var response = new ServerErrorResult() { IsServerError = true };
                if (await RefreshTokenIfExpired(onErrorNotification, response))
                {
                    return await GetBankAccountsNameOnlyAsync(externalAccountActivation, cancellationToken,
                        onErrorNotification);
                }
            }
            catch (Exception exception)
            {
                await RecordExceptionTrace(exception, externalAccountActivation);
            }

            return new BankAccount();
        }

        /// <summary>
        /// Chooses a detail type from the account type, then delegates to the overload that takes
        /// UdbAccountDetailsType.
        /// </summary>
        public async Task<UdbAccountDetails> GetAccountDetailsByTypeAndProductIdAsync(
            UdbAccountType udbAccountType, int accountId, CancellationToken cancellationToken,
            IErrorNotificationManager onErrorNotification)
        {
            // The starting value is always replaced, since the switch has a default branch.
            UdbAccountDetailsType udbAccountDetailsType = UdbAccountDetailsType.Generic;

            try
            {
                // For example, Hsa maps to BankDetailsType, AutoLoans to LoanDetailsType, and
                // Equity or Crypto fall to GenericAccountDetailsType.
                switch (udbAccountType)
                {
                    case UdbAccountType.Loans:
                    case UdbAccountType.AutoLoans:
                    case UdbAccountType.Mortgages:
                    case UdbAccountType.MyLoans:
                        udbAccountDetailsType = UdbAccountDetailsType.LoanDetailsType;
                        break;

                    case UdbAccountType.Checking:
                    case UdbAccountType.Share:
                    case UdbAccountType.Primary:
                    case UdbAccountType.ShareSecured:
                    case UdbAccountType.ShareSavings:
                    case UdbAccountType.Hsa:
                    case UdbAccountType.ShareCertificates:
                    // IndividualRetirements takes bank details here, although CheckAccounts counts
                    // it in the invest group.
                    case UdbAccountType.IndividualRetirements:
                        udbAccountDetailsType = UdbAccountDetailsType.BankDetailsType;
                        break;

                    case UdbAccountType.CreditCards:
                        udbAccountDetailsType = UdbAccountDetailsType.CreditCardDetailsType;
                        break;

                    case UdbAccountType.InvestmentAccount:
                    case UdbAccountType.Brokerage:
                    case UdbAccountType.Margin:
                    case UdbAccountType.Retirements:
                        udbAccountDetailsType = UdbAccountDetailsType.InvestmentDetailsType;
                        break;

                    // GenericAccountDetailsType is the default here. The plain Generic value is
                    // what GetAccountDetailsAsync sends instead.
                    default:
                        udbAccountDetailsType = UdbAccountDetailsType.GenericAccountDetailsType;
                        break;
                }

                // The delegated overload handles renewal, tracing and fallbacks itself. This catch
                // therefore sees only exceptions that escape from that overload.
                return await GetAccountDetailsByTypeAndProductIdAsync(udbAccountDetailsType, accountId,
                    cancellationToken, onErrorNotification);
            }
            catch (Exception exception)
            {
                await RecordExceptionTrace(exception);
            }

            return new UdbAccountDetails();
        }

        /// <summary>
        /// Uses the plain Generic detail type, which is separate from the GenericAccountDetailsType
        /// the switch above picks by default.
        /// </summary>
        public async Task<UdbAccountDetails> GetAccountDetailsAsync(int accountId,
            CancellationToken cancellationToken,
            IErrorNotificationManager onErrorNotification)
        {
            return await GetAccountDetailsByTypeAndProductIdAsync(UdbAccountDetailsType.Generic, accountId,
                cancellationToken, onErrorNotification);
        }

        public async Task<UdbAccountDetails> GetAccountDetailsByTypeAndProductIdAsync(
            UdbAccountDetailsType udbAccountDetailsType,
            int accountId, CancellationToken cancellationToken, IErrorNotificationManager onErrorNotification)
        {
            try
            {
                // Only the id and the detail type are sent, and no account number.
                var request = new UdbAccountDetailsRequest() { AccountId = accountId, AccountType = udbAccountDetailsType };

                var result =
                    await _udbAccountService.GetAnyAccountTypeDetials(request, cancellationToken);

                if (!IsValidResult(result, onErrorNotification))
                    return new UdbAccountDetails();

                return result;
            }
            catch (HttpRequestException httpRequestException)
            {
                var response = new ServerErrorResult() { IsServerError = true };
                if (await RefreshTokenIfExpired(onErrorNotification, response))
                {
                    return await GetAccountDetailsByTypeAndProductIdAsync(udbAccountDetailsType, accountId, cancellationToken,
                        onErrorNotification);
                }
            }
            catch (Exception exception)
            {
                // The trace gets an anonymous object naming the id and the detail type.
                await RecordExceptionTrace(exception, new { accountId, udbAccountDetailsType });
            }

            return new UdbAccountDetails();
        }

        /// <summary>
        /// Same lookup as above, but the request also carries the account number and always uses
        /// the Generic type.
        /// </summary>
        public async Task<UdbAccountDetails> GetAccountDetailsByAccountNumberAsync(int accountId,
            string accountNumber, CancellationToken cancellationToken, IErrorNotificationManager onErrorNotification)
        {
            try
            {
                var request = new UdbAccountDetailsRequest
                    {
                        AccountId = accountId, AccountNumber = accountNumber,
                        AccountType = UdbAccountDetailsType.Generic
                    };

                var result =
                    await _udbAccountService.GetAnyAccountTypeDetials(request, cancellationToken);

                if (!IsValidResult(result, onErrorNotification))
                    return new UdbAccountDetails();

                return result;

            }
            catch (HttpRequestException httpRequestException)
            {
                var response = new ServerErrorResult() { IsServerError = true };
                if (await RefreshTokenIfExpired(onErrorNotification, response))
                {
                    return await GetAccountDetailsByAccountNumberAsync(accountId, accountNumber, cancellationToken,
                        onErrorNotification);
                }
            }
            catch (Exception exception)
            {
                await RecordExceptionTrace(exception, new { accountId, accountNumber });
            }

            return new UdbAccountDetails();
        }

        /// <summary>
        /// Returns the service's loan status card. After a null answer or a failure it returns a
        /// new LoanStatusCardResponse built from null.
        /// </summary>
        public async Task<LoanStatusCardResponse> GetLoanStatusCardAsync(int accountId,
            CancellationToken cancellationToken, IErrorNotificationManager onErrorNotification)
        {
            try
            {
                var loanStatusCardResponse = await _udbAccountService.GetLoanStatusCardInformationAsync(accountId, cancellationToken);

                if (!IsValidResult(loanStatusCardResponse, onErrorNotification))
                    return new LoanStatusCardResponse(null);

                return loanStatusCardResponse;
            }
            catch (HttpRequestException httpRequestException)
            {
                var response = new ServerErrorResult() { IsServerError = true };
                if (await RefreshTokenIfExpired(onErrorNotification, response))
                {
                    return await GetLoanStatusCardAsync(accountId, cancellationToken, onErrorNotification);
                }
            }
            catch (Exception exception)
            {
                await RecordExceptionTrace(exception, accountId);
            }

            return new LoanStatusCardResponse(null);
        }

        /// <summary>
        /// Returns the loans for the payments-due tile, or a new empty list after a null answer or
        /// a failure.
        /// </summary>
        public async Task<List<PaymentsDue>> GetLoanPaymentsDueAsync(CancellationToken cancellationToken,
            IErrorNotificationManager onErrorNotification)
        {
            try
            {
                var response = await _udbAccountService.GetLoansForPaymentsDueTile(cancellationToken);

                if (!IsValidResult(response, onErrorNotification))
                    return new List<PaymentsDue>();

                return response;
            }
            catch (HttpRequestException httpRequestException)
            {
                var response = new ServerErrorResult() { IsServerError = true };
                if (await RefreshTokenIfExpired(onErrorNotification, response))
                {
                    return await GetLoanPaymentsDueAsync(cancellationToken, onErrorNotification);
                }
            }
            catch (Exception exception)
            {
                await RecordExceptionTrace(exception);
            }

            return new List<PaymentsDue>();
        }

        /// <summary>
        /// A null answer from the service is returned as is. Only an exception leads to a new
        /// RewardsResponse, and no renewal is tried.
        /// </summary>
        public async Task<RewardsResponse> GetRewardsAsync(string accountNumber, CancellationToken cancellationToken,
            IErrorNotificationManager onErrorNotification)
        {
            try
            {
                RewardsResponse rewardsResponse =
                    await _udbAccountService.GetRewardsInfoByAccountNumber(accountNumber, cancellationToken);

                return rewardsResponse;
            }
            catch (Exception exception)
            {
                await RecordExceptionTrace(exception, accountNumber);
            }

            return new RewardsResponse();
        }

        /// <summary>
        /// Returns the service's string map, with null replaced by an empty dictionary. A failure
        /// is traced and also gives an empty dictionary.
        /// </summary>
        public async Task<Dictionary<string, string>> GetEncryptedValue(CancellationToken cancellationToken)
        {
            try
            {
                Dictionary<string, string> result = await _udbAccountService.GetEncryptedValue(cancellationToken);

                return result ?? new Dictionary<string, string>();
            }
            catch (Exception exception)
            {
                await RecordExceptionTrace(exception);
            }

            return new Dictionary<string, string>();
        }

        /// <summary>
        /// Sends the entries to SaveBeneficiaries for the given account id and returns the
        /// service's answers. Any failure is traced and gives an empty list, with no renewal.
        /// </summary>
        public async Task<List<SaveBeneficiaryResponse>> GetUdbAccountBeneficiariesByAccountIdAsync(
            IEnumerable<BeneficiaryRequest> beneficiaryRequests, int AccounntId, CancellationToken cancellationToken)
        {
            try
            {
                var result =
                    await _udbAccountService.SaveBeneficiaries(beneficiaryRequests,
                        AccounntId, cancellationToken);

                return result;
            }
            catch (Exception exception)
            {
                // The trace gets a one-element array holding the account id.
                await RecordExceptionTrace(exception, new [] { AccounntId });
            }

            return new List<SaveBeneficiaryResponse>();
        }

        /// <summary>
        /// Passes every argument to the account service's UpdateNickname and returns its answer
        /// text. Null comes back after a failure.
        /// </summary>
        public async Task<string> AddAccountNickname(string accountId, string accountName, string newNickName,
            string accountNumber, string accountMask, CancellationToken cancellationToken)
        {
            try
            {
                var result =
                    await _udbAccountService.UpdateNickname(accountId, accountName, newNickName, accountNumber,
                        accountMask, cancellationToken);

                return result;
            }
            catch (Exception exception)
            {
                await RecordExceptionTrace(exception, new { accountId, accountName, newNickName, accountNumber, accountMask });
            }

            return null;
        }

        /// <summary>
        /// Goes through the aggregation service instead of the account service, and the argument
        /// order differs: id, number, old name, new nickname, mask. The account name is used only
        /// in the trace.
        /// </summary>
        public async Task<string> UpdateAccountNickname(string accountId, string accountName, string oldName,
            string newNickName, string accountNumber, string accountMask, CancellationToken cancellationToken)
        {
            try
            {
                return await _udbAccountAggregationService.UpdateNickname(accountId, accountNumber, oldName,
                    newNickName, accountMask, cancellationToken);
            }
            catch (Exception exception)
            {
                await RecordExceptionTrace(exception, new { accountId, accountName, oldName, newNickName, accountNumber, accountMask });
            }

            return null;
        }
    }
}
