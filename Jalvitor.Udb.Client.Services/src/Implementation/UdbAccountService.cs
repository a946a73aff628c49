/*
 * Wraps the back end's account, external-account, loan-payoff and beneficiary routes as typed
 * async calls, each building a relative route under one of two prefixes and handing it to the
 * inherited SendAsync. Two styles appear: one passes a QueryStringBuilder, sometimes with a body
 * object, straight to SendAsync; the other passes a delegate that sets the request's URI and,
 * where needed, its JSON content and HTTP method. Many api/ routes take their name from nameof, so
 * the C# method name is the route segment. Most later members with shorter names forward to
 * earlier ones, some reordering arguments, and the two rename calls share one private helper.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Client.Services.Base;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.Interceptor;
using Newtonsoft.Json;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Client.Services.Implementation {
    /// <summary>
    /// Sealed, with no fields of its own beyond two constant prefixes; every request is sent
    /// through members inherited from UdbServiceBase, which the constructor gives the manager
    /// service.
    /// </summary>
    public sealed class UdbAccountService : UdbServiceBase, IUdbAccountService {
        /// <summary>
        /// Only forwards the manager service to the base; nothing is set up here, so every call
        /// relies on what the base does with it.
        /// </summary>
        public UdbAccountService(IUdbManagerService udbManagerService) : base(udbManagerService)
        {
        }

        /// <summary>
        /// Joined to a route name with no separator added, so it must keep its trailing slash:
        /// "udb/" plus "GetAccountsExternal" gives "udb/GetAccountsExternal".
        /// </summary>
        private const string BaseAuth = "udb/";
        /// <summary>
        /// Many routes under this prefix are built from nameof of the calling method, so renaming
        /// such a method renames the URL it calls.
        /// </summary>
        private const string BaseOlbUrl = "api/";

        #region Account methods

        /// <summary>
        /// Deposit accounts from the udb/ route; the flag goes as includeExternalDDA, a different
        /// parameter name from the includeExternal used by the api/ calls.
        /// </summary>
        public async Task<BankAccountsResponse> GetPublicAccountsAsync( bool includeExternal, CancellationToken cancellationToken = default ) {
            var qs = new QueryStringBuilder( $"{ BaseAuth }GetPublicDepositAccounts", cancellationToken );
            qs.AddOptionalParameter( "includeExternalDDA", includeExternal );

            // null is passed explicitly as the body argument, where the other builder-only calls
            // omit it.
            return await SendAsync<BankAccountsResponse>( qs, null );
        }

        /// <summary>
        /// Same name as the call above but a different route, IndividualAggregation, and a request
        /// object in place of a flag; request must not be null, since its four properties are read
        /// before anything is sent.
        /// </summary>
        public async Task<UdbAccountDetails> GetPublicAccountsAsync(
            UdbAccountDetailsRequest request,
            CancellationToken cancellationToken = default
        ) {
            var qs = new QueryStringBuilder( $"{ BaseAuth }IndividualAggregation", cancellationToken );
            qs.AddOptionalParameter( "client_id", request.ClientId );
            qs.AddOptionalParameter( "products", request.Products );
            qs.AddOptionalParameter( "ignorePendingReportEntitlement", request.IgnorePendingReportEntitlement );
            qs.AddOptionalParameter( "clientIp", request.ClientIp );

            return await SendAsync<UdbAccountDetails>( qs );
        }

        /// <summary>
        /// Delegate style: the URI is built inside the delegate and the token goes both to the
        /// builder and to SendAsync; no Method or Content is set, so both are left as SendAsync
        /// provides them.
        /// </summary>
        public async Task<BankAccountsResponse> GetAccountsSecuredAsync( bool includeExternal, CancellationToken cancellationToken = default ) {
            // nameof gives the bare method name, so the route here is
            // "api/GetAccountsSecuredAsync".
            var url = $"{ BaseOlbUrl }{ nameof( GetAccountsSecuredAsync ) }";
            var response = await SendAsync<BankAccountsResponse>( req => {
                req.RequestUri = new QueryStringBuilder( url, cancellationToken ).AddOptionalParameter( "includeExternal", includeExternal ).Uri;
            }, cancellationToken );

            return response;
        }

        /// <summary>
        /// Same shape as GetAccountsSecuredAsync; only the route and the result type differ.
        /// </summary>
        public async Task<BorrowAccountResponse> GetBorrowAccountsSecuredAllAsync( bool includeExternal, CancellationToken cancellationToken = default ) {
            var url = $"{ BaseOlbUrl }{ nameof( GetBorrowAccountsSecuredAllAsync ) }";
            var response = await SendAsync<BorrowAccountResponse>( req => {
                req.RequestUri = new QueryStringBuilder( url, cancellationToken ).AddOptionalParameter( "includeExternal", includeExternal ).Uri;
            }, cancellationToken );

            return response;
        }

        /// <summary>
        /// Differs from the call above only in its route; nothing here sorts, the response is
        /// returned as deserialized.
        /// </summary>
        public async Task<BorrowAccountResponse> GetBorrowAccountsSecuredAllSortedAsync( bool includeExternal, CancellationToken cancellationToken = default ) {
            var url = $"{ BaseOlbUrl }{ nameof( GetBorrowAccountsSecuredAllSortedAsync ) }";
            var response = await SendAsync<BorrowAccountResponse>( req => {
                req.RequestUri = new QueryStringBuilder( url, cancellationToken ).AddOptionalParameter( "includeExternal", includeExternal ).Uri;
            }, cancellationToken );

            return response;
        }
        /// <summary>
        /// Builder-only call with no parameters and no body; the route is
        /// "udb/GetAccountsDormantState".
        /// </summary>
        public async Task<IEnumerable<DormantAccountResponse>> GetAccountsDormantStateAsync( CancellationToken cancellationToken = default ) {
            var qs = new QueryStringBuilder( $"{ BaseAuth }GetAccountsDormantState", cancellationToken );
            return await SendAsync<IEnumerable<DormantAccountResponse>>( qs );
        }

        /// <summary>
        /// cifId is written into the route text with its own "?cifId=" part instead of through the
        /// builder, so for 42 the builder starts from "udb/ImportAllAccountsOfClient?cifId=42";
        /// keep that in mind if a parameter is ever added through the builder.
        /// </summary>
        public async Task<UdbAccountSyncRequest> ImportAllAccountsOfClientAsync( int cifId, CancellationToken cancellationToken = default ) {
            var qs = new QueryStringBuilder( $"{ BaseAuth }ImportAllAccountsOfClient?cifId={ cifId }", cancellationToken );
            return await SendAsync<UdbAccountSyncRequest>( qs );
        }

        /// <summary>
        /// Same pattern as the import call: the summary route carries cifId inside its own text.
        /// </summary>
        public async Task<AccountSyncSummary> ImportAccountsSummaryAsync( int cifId, CancellationToken cancellationToken = default ) {
            var qs = new QueryStringBuilder( $"{ BaseAuth }GetClientAccountsSummaryInfo?cifId={ cifId }", cancellationToken );
            return await SendAsync<AccountSyncSummary>( qs );
        }

        /// <summary>
        /// Takes only a token and calls api/GetBankAccounts; the GetBankAccounts overload further
        /// down takes a bool and calls api/GetAccountsSecuredAsync instead.
        /// </summary>
        public async Task<BankAccountsForLoanPaymentResponse> GetBankAccounts( CancellationToken cancellationToken ) {
            var url = $"{ BaseOlbUrl }{ nameof( GetBankAccounts ) }";
            var response = await SendAsync<BankAccountsForLoanPaymentResponse>( req => {
                req.RequestUri = new QueryStringBuilder( url, cancellationToken ).Uri;
            }, cancellationToken );

            return response;
        }

        /// <summary>
        /// Both nullable dates go to the builder as they are, so their text form is left to
        /// AddOptionalParameter, unlike SchedulePayoff, which formats its date itself.
        /// </summary>
        public async Task<AllPaymentsPendingAndDueSoonResponse> GetDueAndPendingPayments( DateTime? startDate, DateTime? endDate, CancellationToken cancellationToken ) {
            var url = $"{ BaseOlbUrl }{ nameof( GetDueAndPendingPayments ) }";
            var response = await SendAsync<AllPaymentsPendingAndDueSoonResponse>( req => {
                req.RequestUri = new QueryStringBuilder( url, cancellationToken )
                    .AddOptionalParameter( "startDate", startDate )
                    .AddOptionalParameter( "endDate", endDate ).Uri;
            }, cancellationToken );

            return response;
        }

        /// <summary>
        /// The only delegate in this class that sets Get explicitly; the other delegates that set
        /// no method leave it as SendAsync gives it.
        /// </summary>
        public async Task<StepThreePaymentSchedule> GetModalStepThree( CancellationToken cancellationToken ) {
            var url = $"{ BaseOlbUrl }{ nameof( GetModalStepThree ) }";
            var response = await SendAsync<StepThreePaymentSchedule>( req => {
                req.RequestUri = new QueryStringBuilder( url, cancellationToken ).Uri;
                req.Method = HttpMethod.Get;
            }, cancellationToken );

            return response;
        }

        /// <summary>
        /// Everything goes in the query of udb/DoLoanPayoff; fromBankAccountNumber is sent under
        /// the name accountNumberToDebit.
        /// </summary>
        public async Task<SchedulePayoffResponse> SchedulePayoff( string accountNumber, string fromBankAccountNumber, DateTime paymentDate, decimal paymentAmount, CancellationToken cancellationToken = default ) {
            var qs = new QueryStringBuilder( $"{ BaseAuth }DoLoanPayoff", cancellationToken );
            qs.AddOptionalParameter( "accountNumber", accountNumber );
            qs.AddOptionalParameter( "accountNumberToDebit", fromBankAccountNumber );
            // Formatted by hand as month-day-year with dashes in the invariant culture, so the value
            // sent does not depend on the current culture; 7 March 2025 goes as "03-07-2025".
            qs.AddOptionalParameter( "paymentDate", paymentDate.ToString( "MM-dd-yyyy", System.Globalization.CultureInfo.InvariantCulture ) );
            // The decimal is handed over as is, so its text form is left to the builder; no
            // culture is fixed here as it is for the date.
            qs.AddOptionalParameter( "paymentAmount", paymentAmount );
            return await SendAsync<SchedulePayoffResponse>( qs );
        }
        /// <summary>
        /// The source id, destination number and amount all go in the query, a null amount through
        /// AddOptionalParameter like any other value; the reply is returned as a string-to-string
        /// map whose keys the server decides.
        /// </summary>
        public async Task<Dictionary<string, string>> GetTransferConfirmationEmailData( string fromAccountInternalId, string toAccountNumber, decimal? amount, CancellationToken cancellationToken = default ) {
            var qs = new QueryStringBuilder( $"{ BaseAuth }GetTransferConfirmationData", cancellationToken );
            qs.AddOptionalParameter( "sourceId", fromAccountInternalId );
            qs.AddOptionalParameter( "destinationAccountNumber", toAccountNumber );
            qs.AddOptionalParameter( "amount", amount );

            return await SendAsync<Dictionary<string, string>>( qs );
        }
        #endregion

        #region External account methods
        /// <summary>
        /// attachAccountNumber is sent as a query flag; GetExternalAccounts and
        /// GetTransferOnlyAccounts below both end up here.
        /// </summary>
        public async Task<IEnumerable<ExternalAccount>> GetExternalAccountsAsync( bool attachAccountNumber, CancellationToken cancellationToken = default ) {
            var qs = new QueryStringBuilder( $"{ BaseAuth }GetAccountsExternal", cancellationToken );
            qs.AddOptionalParameter( "attachAccountNumber", attachAccountNumber );

            return await SendAsync<IEnumerable<ExternalAccount>>( qs );
        }

        /// <summary>
        /// The api/ counterpart, in delegate style with no parameters.
        /// </summary>
        public async Task<IEnumerable<ExternalAccount>> GetExternalAccountsSecuredAsync( CancellationToken cancellationToken = default ) {
            var url = $"{ BaseOlbUrl }{ nameof( GetExternalAccountsSecuredAsync ) }";
            var response = await SendAsync<IEnumerable<ExternalAccount>>( req => {
                req.RequestUri = new QueryStringBuilder( url, cancellationToken ).Uri;
            }, cancellationToken );

            return response;
        }

        /// <summary>
        /// The account is wrapped in a one-element array before it becomes the body, so the server
        /// receives a list holding one account; the string-returning SendAsync overload gives the
        /// reply as text.
        /// </summary>
        public async Task<string> AddExternalAccountAsync( ExternalAccount account, CancellationToken cancellationToken = default ) {
            var qs = new QueryStringBuilder( $"{ BaseAuth }AddExternalDDAAccount", cancellationToken );
            return await SendAsync( qs, new[] { account } );
        }

        /// <summary>
        /// The body is an anonymous object with one property, so the JSON is an object holding the
        /// account under the key "account" rather than the account itself; it is sent by POST.
        /// </summary>
        public async Task<ExternalAccount> AddExternalAccountSecuredAsync( UdbAccountVm account, CancellationToken cancellationToken = default ) {
            var url = $"{ BaseOlbUrl }{ nameof( AddExternalAccountSecuredAsync ) }";
            var response = await SendAsync<ExternalAccount>( req => {
                req.Content = new ObjectContent<object>( new { account }, new JsonMediaTypeFormatter(), "application/json" );
                req.RequestUri = new QueryStringBuilder( url, cancellationToken ).Uri;
                req.Method = HttpMethod.Post;
            }, cancellationToken );

            return response;
        }

        /// <summary>
        /// The int id goes in the query as externalAccountId; the reply comes back as a string.
        /// </summary>
        public async Task<string> RemoveExternalAccountAsync( int accountId, CancellationToken cancellationToken = default ) {
            var qs = new QueryStringBuilder( $"{ BaseAuth }RemoveExternalAccount", cancellationToken );
            qs.AddOptionalParameter( "externalAccountId", accountId );

            return await SendAsync( qs );
        }

        /// <summary>
        /// The activation object is the body itself, not wrapped as the adds and validations wrap
        /// theirs.
        /// </summary>
        public async Task<BankAccount> ActivateExternalAccountAsync( ExternalAccountActivation activation, CancellationToken cancellationToken = default ) {
            var qs = new QueryStringBuilder( $"{ BaseAuth }ActivateExternalAccount", cancellationToken );
            return await SendAsync<BankAccount>( qs, activation );
        }

        #endregion
        #region Loan Payoff methods
        /// <summary>
        /// effectiveDate is a string, so its format is whatever the caller passes; CalcPayoffAmt
        /// forwards here unchanged.
        /// </summary>
        public async Task<LoanPayoffDetails> GetLoanPayoffSecuredAsync( string accountNumber, string effectiveDate, CancellationToken cancellationToken = default ) {
            var qs = new QueryStringBuilder( $"{ BaseAuth }GetLoanPayoffSecured", cancellationToken );
            qs.AddOptionalParameter( "accountNumber", accountNumber );
            qs.AddOptionalParameter( "effectiveDate", effectiveDate );

            return await SendAsync<LoanPayoffDetails>( qs );
        }


        #endregion
        #region Beneficiary methods
        /// <summary>
        /// Wrapped in a one-element object array, so the body is a JSON list holding the one
        /// beneficiary; the reply is deserialized to a typed result.
        /// </summary>
        public async Task<BeneficiaryValidationResponse> ValidateBeneficiary( Beneficiary beneficiary, CancellationToken cancellationToken = default ) {
            var qs = new QueryStringBuilder( $"{ BaseAuth }ValidateBeneficiary", cancellationToken );
            return await SendAsync<BeneficiaryValidationResponse>( qs, new object[] { beneficiary } );
        }

        /// <summary>
        /// Same one-element array as ValidateBeneficiary, but the reply comes back as a plain
        /// string.
        /// </summary>
        public async Task<string> ValidateIraBeneficiary( IraBeneficiary beneficiary, CancellationToken cancellationToken = default ) {
            var qs = new QueryStringBuilder( $"{ BaseAuth }ValidateIRABeneficiary", cancellationToken );
            return await SendAsync( qs, new object[] { beneficiary } );
        }

        /// <summary>
        /// accountId goes through AddRequiredParameter while the beneficiaries are the body as
        /// given; the overload further down with the first two arguments swapped forwards here.
        /// </summary>
        public async Task<List<SaveBeneficiaryResponse>> SaveBeneficiaries( int accountId, IEnumerable<BeneficiaryRequest> beneficiaries, CancellationToken cancellationToken = default ) {
            var qs = new QueryStringBuilder( $"{ BaseAuth }SaveBeneficiary", cancellationToken );
            qs.AddRequiredParameter( "accountId", accountId );

            return await SendAsync<List<SaveBeneficiaryResponse>>( qs, beneficiaries );
        }
        #endregion
        #region Secured methods
        /// <summary>
        /// POST with the whole request object as the JSON body and no query; GetAllAccounts
        /// forwards here.
        /// </summary>
        public async Task<AllAccountResponse> GetAllAccountSecuredAsync( AllAccountRequest request, CancellationToken cancellationToken = default ) {
            var url = $"{ BaseOlbUrl }{ nameof( GetAllAccountSecuredAsync ) }";
            var response = await SendAsync<AllAccountResponse>( req => {
                req.RequestUri = new QueryStringBuilder( url, cancellationToken ).Uri;
                req.Content = new ObjectContent<object>( request, new JsonMediaTypeFormatter(), "application/json" );
                req.Method = HttpMethod.Post;
            }, cancellationToken );

            return response;
        }
        /// <summary>
        /// accountId goes in the query; the two-argument GetBorrowAccountDetails forwards here,
        /// while the three-argument overload calls a different route.
        /// </summary>
        public async Task<IEnumerable<AggregatedAccounDetails>> GetAccountDetailSecuredAsync( int accountId, CancellationToken cancellationToken = default ) {
            var url = $"{ BaseOlbUrl }{ nameof( GetAccountDetailSecuredAsync ) }";
            var response = await SendAsync<IEnumerable<AggregatedAccounDetails>>( req => {
                req.RequestUri = new QueryStringBuilder( url, cancellationToken ).AddOptionalParameter( "accountId", accountId ).Uri;
            }, cancellationToken );

            return response;
        }

        /// <summary>
        /// Updates the nickname of an account.
        /// </summary>
        /// <param name="request">The request object containing the account information and the new nickname.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>An HttpResponseMessage indicating the result of the update operation.</returns>
        public async Task<HttpResponseMessage> UpdateAccountNicknameAsync( UdbUpdateNicknameRequest request,
            CancellationToken cancellationToken = default ) {
            // Escaped before the builder sees it, so the builder receives the escaped text;
            // account number, name and mask reach the builder as they are.
            var newNicknameEncoded = HttpEscape(request.NewNickname);
            var url = $"{ BaseAuth }UpdateAccountNickname";
            // The overload used here returns the raw HttpResponseMessage, so status and body are
            // left to the caller, whereas the rename helper below reads the body into a string.
            var response = await SendAsync( req => {
                req.RequestUri = new QueryStringBuilder( url, cancellationToken )
                    .AddOptionalParameter( "accountNumber", request.AccountNumber )
                    .AddOptionalParameter( "accountName", request.AccountName )
                    .AddOptionalParameter( "nickName", newNicknameEncoded )
                    .AddOptionalParameter( "mask", request.AccountMask ).Uri;
            }, cancellationToken );

            return response;
        }
        /// <summary>
        /// The two values appear twice: interpolated as given into the relative URI without the
        /// builder, and again in a JSON body; the request goes by PUT.
        /// </summary>
        public async Task<string> UpdateBeneficiaryAsync( string accountNumber, string accountId, CancellationToken cancellationToken = default ) {
            var url = $"{ BaseOlbUrl }{ nameof( UpdateBeneficiaryAsync ) }";
            var response = await SendAsync<string>( req => {
                req.RequestUri = new Uri( $"{ url }?accountNumber={ accountNumber }&accountId={ accountId }", UriKind.Relative );
                req.Content = new ObjectContent<object>( new { accountNumber = accountNumber, accountId = accountId }, new JsonMediaTypeFormatter(), "application/json" );
                req.Method = HttpMethod.Put;
            }, cancellationToken );

            return response;
        }
        /// <summary>
        /// PUT with the beneficiary wrapped under the key "beneficiary"; the URI carries no query.
        /// </summary>
        public async Task<HttpResponseMessage> UpdateIraBeneficiaryAsync( IraBeneficiary beneficiary,
            CancellationToken cancellationToken = default ) {
            var url = $"{ BaseOlbUrl }{ nameof( UpdateIraBeneficiaryAsync ) }";
            var response = await SendAsync( req => {
                req.RequestUri = new Uri( $"{ url }", UriKind.Relative );
                req.Content = new ObjectContent<object>( new { beneficiary = beneficiary }, new JsonMediaTypeFormatter(), "application/json" );
                req.Method = HttpMethod.Put;
            }, cancellationToken );

            return response;
        }

        /// <summary>
        /// An empty or whitespace number leaves the query off, giving
        /// "api/RewardsListSecuredAsync"; "123" gives
        /// "api/RewardsListSecuredAsync?accountNumber=123", with the number placed in the text as
        /// given.
        /// </summary>
        public async Task<RewardsResponse> RewardsListSecuredAsync( string accountNumber, CancellationToken cancellationToken = default ) {
            var url = $"{ BaseOlbUrl }{ nameof( RewardsListSecuredAsync ) }";
            var response = await SendAsync<RewardsResponse>( req => {
                var qs = string.IsNullOrWhiteSpace( accountNumber ) ? "" : $"?accountNumber={ accountNumber }";

                req.RequestUri = new Uri( $"{ url }{ qs }", UriKind.Relative );
            }, cancellationToken );

            return response;
        }
		#endregion
	

        /// <summary>
        /// Forwards to the api/ AddExternalAccountSecuredAsync, not to the udb/
        /// AddExternalAccountAsync, so the account travels under the "account" key.
        /// </summary>
        public Task<ExternalAccount> AddExternalAccount(UdbAccountVm account, CancellationToken cancellationToken)
        {
            return AddExternalAccountSecuredAsync(account, cancellationToken);
        }

        public async Task<string> AddIRABeneficiary(IraBeneficiary beneficiary, CancellationToken cancellationToken)
        {
            var qs = new QueryStringBuilder( $"{ BaseAuth }AddIRABeneficiary", cancellationToken );
            // Sent as a one-element array, like the validation; the reply comes back as a raw string.
            return await SendAsync( qs, new object[] { beneficiary } );
        }

        /// <summary>
        /// A pass-through to GetLoanPayoffSecuredAsync with no argument changed.
        /// </summary>
        public Task<LoanPayoffDetails> CalcPayoffAmt(string accountNumber, string effectiveDate, CancellationToken cancellationToken)
        {
            return GetLoanPayoffSecuredAsync(accountNumber, effectiveDate, cancellationToken);
        }

        /// <summary>
        /// Forwards to ActivateExternalAccountAsync, so the activation is sent unwrapped.
        /// </summary>
        public Task<BankAccount> ExternalAccountVerification(ExternalAccountActivation activation, CancellationToken cancellationToken)
        {
            return ActivateExternalAccountAsync(activation, cancellationToken);
        }

        /// <summary>
        /// The result type is named in full because it sits in the Intercept namespace, which is
        /// not imported; only Interceptor is.
        /// </summary>
        public Task<Jalvitor.Udb.Models.Intercept.CloseMicrodepositsResponse> CloseAccountMicrodeposits(long fiAccountId, CancellationToken cancellationToken)
        {
            // fiAccountId is used twice: as a path segment, 7 giving
            // "udb/CloseAccountMicrodeposits/7", and again as the body argument.
            return SendAsync<Jalvitor.Udb.Models.Intercept.CloseMicrodepositsResponse>(new QueryStringBuilder($"{BaseAuth}CloseAccountMicrodeposits/{fiAccountId}", cancellationToken), fiAccountId);
        }

        public Task<AllAccountResponse> GetAllAccounts(AllAccountRequest request, CancellationToken cancellationToken)
        {
            return GetAllAccountSecuredAsync(request, cancellationToken);
        }

        /// <summary>
        /// The details of the account asked for (its id, number and kind of details); no first-commit file gives
        /// the route: the call's name.
        /// </summary>
        public Task<UdbAccountDetails> GetAnyAccountTypeDetials(UdbAccountDetailsRequest request, CancellationToken cancellationToken)
        {
            // The route is this method's own name through nameof; only the request's AccountId,
            // AccountNumber and AccountType are read, each through AddOptionalParameter.
            return SendAsync<UdbAccountDetails>( new QueryStringBuilder( $"{ BaseOlbUrl }{ nameof( GetAnyAccountTypeDetials ) }", cancellationToken )
                .AddOptionalParameter( "accountId", request.AccountId ).AddOptionalParameter( "accountNumber", request.AccountNumber ).AddOptionalParameter( "accountType", request.AccountType ) );
        }

        /// <summary>
        /// Returns the same list as GetAccountDetailSecuredAsync, to which it forwards.
        /// </summary>
        public Task<IEnumerable<AggregatedAccounDetails>> GetBorrowAccountDetails(int accountId, CancellationToken cancellationToken)
        {
            return GetAccountDetailSecuredAsync(accountId, cancellationToken);
        }

        public Task<IEnumerable<DormantAccountResponse>> GetDormantAccountsInterceptor(CancellationToken cancellationToken)
        {
            return GetAccountsDormantStateAsync(cancellationToken);
        }

        public Task<IEnumerable<ExternalAccount>> GetExternalAccounts(bool attachAccountNumber, CancellationToken cancellationToken)
        {
            return GetExternalAccountsAsync(attachAccountNumber, cancellationToken);
        }

        /// <summary>
        /// Forwards to the token-only GetBankAccounts, the api/GetBankAccounts route.
        /// </summary>
        public Task<BankAccountsForLoanPaymentResponse> GetFromAccounts(CancellationToken cancellationToken)
        {
            return GetBankAccounts(cancellationToken);
        }

        /// <summary>
        /// Takes the token first and the dates after; the forward puts them back in
        /// GetDueAndPendingPayments' order.
        /// </summary>
        public Task<AllPaymentsPendingAndDueSoonResponse> GetPendingAndDuePayments(CancellationToken cancellationToken, System.DateTime? startDate, System.DateTime? endDate)
        {
            return GetDueAndPendingPayments(startDate, endDate, cancellationToken);
        }

        public Task<RewardsResponse> GetRewardsInfoByAccountNumber(string accountNumber, CancellationToken cancellationToken)
        {
            return RewardsListSecuredAsync(accountNumber, cancellationToken);
        }

        /// <summary>
        /// The flag named accounts here is passed on as attachAccountNumber, so this returns the
        /// same list as GetExternalAccounts for the same flag.
        /// </summary>
        public Task<IEnumerable<ExternalAccount>> GetTransferOnlyAccounts(bool accounts, CancellationToken cancellationToken)
        {
            return GetExternalAccountsAsync(accounts, cancellationToken);
        }

        /// <summary>
        /// Overload resolution picks the (int, IEnumerable, token) SaveBeneficiaries by argument
        /// types, so this forwards rather than calling itself.
        /// </summary>
        public Task<List<SaveBeneficiaryResponse>> SaveBeneficiaries(IEnumerable<BeneficiaryRequest> beneficiaries, int accountId, CancellationToken cancellationToken)
        {
            return SaveBeneficiaries(accountId, beneficiaries, cancellationToken);
        }

        public Task<HttpResponseMessage> UpdateAccountNickname(UdbUpdateNicknameRequest request, CancellationToken cancellationToken)
        {
            return UpdateAccountNicknameAsync(request, cancellationToken);
        }

        /// <summary>
        /// Goes to the api/ PUT route; the udb/ UpdateBeneficiary below is a different call that
        /// takes a plain Beneficiary.
        /// </summary>
        public Task<HttpResponseMessage> UpdateIRABeneficiary(IraBeneficiary beneficiary, CancellationToken cancellationToken)
        {
            return UpdateIraBeneficiaryAsync(beneficiary, cancellationToken);
        }
    

        /// <summary>
        /// Calls api/GetAccountsSecuredAsync, not api/GetBankAccounts, even though it shares its
        /// name with the token-only method above; C# tells the two apart by the bool.
        /// </summary>
        public Task<BankAccountsResponse> GetBankAccounts(bool includeExternal, CancellationToken cancellationToken)
        {
            return GetAccountsSecuredAsync(includeExternal, cancellationToken);
        }

        /// <summary>
        /// Forwards to the unsorted borrow route, GetBorrowAccountsSecuredAllAsync.
        /// </summary>
        public Task<BorrowAccountResponse> GetBorrowAccounts(bool includeExternal, CancellationToken cancellationToken)
        {
            return GetBorrowAccountsSecuredAllAsync(includeExternal, cancellationToken);
        }

        /// <summary>
        /// The route is a literal rather than nameof, so renaming this method leaves
        /// "api/GetCreditCardAccountsSecuredAsync" unchanged; the task is returned without
        /// awaiting.
        /// </summary>
        public Task<BorrowAccountResponse> GetCreditCardAccounts(bool includeExternal, CancellationToken cancellationToken)
        {
            var qs = new QueryStringBuilder( $"{ BaseOlbUrl }GetCreditCardAccountsSecuredAsync", cancellationToken );
            qs.AddOptionalParameter( "includeExternal", includeExternal );
            return SendAsync<BorrowAccountResponse>( qs );
        }

        /// <summary>
        /// accountId goes through AddRequiredParameter here, where the api/ detail call above uses
        /// AddOptionalParameter for the same name.
        /// </summary>
        public Task<Account> GetAccountDetails(int accountId, CancellationToken cancellationToken)
        {
            var qs = new QueryStringBuilder( $"{ BaseOlbUrl }GetAccountDetails", cancellationToken ).AddRequiredParameter( "accountId", accountId );
            return SendAsync<Account>( qs );
        }

        /// <summary>
        /// Same shape as GetAccountDetails, but it calls the transfer-only route and the result is
        /// a BankAccount.
        /// </summary>
        public Task<BankAccount> GetAccountDetailsTransferOnly(int accountId, CancellationToken cancellationToken)
        {
            var qs = new QueryStringBuilder( $"{ BaseOlbUrl }GetAccountDetailsTransferOnly", cancellationToken ).AddRequiredParameter( "accountId", accountId );
            return SendAsync<BankAccount>( qs );
        }

        /// <summary>
        /// The details of the bank's own accounts among the ids (the id list goes as the body).
        /// </summary>
        public Task<List<BankAccountDetails>> GetAccountDetailsInternals(List<int> accountIds, CancellationToken cancellationToken)
        {
            return SendAsync<List<BankAccountDetails>>( new QueryStringBuilder( $"{ BaseOlbUrl }GetAccountDetailsInternals", cancellationToken ), accountIds );
        }

        /// <summary>
        /// The details of the external accounts among the ids (the id list goes as the body).
        /// </summary>
        public Task<List<BankAccountDetails>> GetAccountDetailsExternals(List<int> accountIds, CancellationToken cancellationToken)
        {
            return SendAsync<List<BankAccountDetails>>( new QueryStringBuilder( $"{ BaseOlbUrl }GetAccountDetailsExternals", cancellationToken ), accountIds );
        }

        /// <summary>
        /// Both the id and the account type are required; the enum goes to the builder as is, so
        /// its text form is left to the builder.
        /// </summary>
        public Task<BorrowAccountDetails> GetBorrowAccountDetails(int accountId, UdbAccountType udbAccountType, CancellationToken cancellationToken)
        {
            var qs = new QueryStringBuilder( $"{ BaseOlbUrl }GetBorrowAccountDetails", cancellationToken )
                .AddRequiredParameter( "accountId", accountId )
                .AddRequiredParameter( "accountType", udbAccountType );
            return SendAsync<BorrowAccountDetails>( qs );
        }

        public Task<LoanStatusCardResponse> GetLoanStatusCardInformationAsync(int accountId, CancellationToken cancellationToken)
        {
            var qs = new QueryStringBuilder( $"{ BaseOlbUrl }GetLoanStatusCardInformation", cancellationToken ).AddRequiredParameter( "accountId", accountId );
            return SendAsync<LoanStatusCardResponse>( qs );
        }

        /// <summary>
        /// No parameters; the list is returned as deserialized.
        /// </summary>
        public Task<List<PaymentsDue>> GetLoansForPaymentsDueTile(CancellationToken cancellationToken)
        {
            return SendAsync<List<PaymentsDue>>( new QueryStringBuilder( $"{ BaseOlbUrl }GetLoansForPaymentsDueTile", cancellationToken ) );
        }

        /// <summary>
        /// The method name and the route differ: this calls api/GetClosedAccountsSecuredAsync.
        /// </summary>
        public Task<IEnumerable<Account>> ClosedAccounts(CancellationToken cancellationToken)
        {
            return SendAsync<IEnumerable<Account>>( new QueryStringBuilder( $"{ BaseOlbUrl }GetClosedAccountsSecuredAsync", cancellationToken ) );
        }

        /// <summary>
        /// A udb/ route with no parameters, returning the accounts still to be funded.
        /// </summary>
        public Task<IEnumerable<AccountsToBeFundedResponse>> GetAccountsInterceptors(CancellationToken cancellationToken)
        {
            return SendAsync<IEnumerable<AccountsToBeFundedResponse>>( new QueryStringBuilder( $"{ BaseAuth }GetAccountsInterceptors", cancellationToken ) );
        }

        /// <summary>
        /// Activates the dormant accounts; the ids of those activated come back.
        /// </summary>
        public Task<IEnumerable<int>> ActivateDormantAccounts(IEnumerable<UdbAccountLiteVm> accounts, CancellationToken cancellationToken)
        {
            return SendAsync<IEnumerable<int>>( new QueryStringBuilder( $"{ BaseAuth }ActivateDormantAccounts", cancellationToken ), accounts );
        }

        public Task<Dictionary<string, string>> GetPossibleRelationships(CancellationToken cancellationToken)
        {
            return SendAsync<Dictionary<string, string>>( new QueryStringBuilder( $"{ BaseAuth }GetPossibleRelationships", cancellationToken ) );
        }

        /// <summary>
        /// The map is returned as received; nothing here reads or changes its values.
        /// </summary>
        public Task<Dictionary<string, string>> GetEncryptedValue(CancellationToken cancellationToken)
        {
            return SendAsync<Dictionary<string, string>>( new QueryStringBuilder( $"{ BaseAuth }GetEncryptedValue", cancellationToken ) );
        }

        /// <summary>
        /// Has the back end bring the user's online-banking accounts up to date.
        /// </summary>
        public Task<AccountSyncSummary> SyncOLB(CancellationToken cancellationToken)
        {
            // POST is set explicitly and no content is attached, so only the route carries the
            // request.
            return SendAsync<AccountSyncSummary>( req => {
                req.RequestUri = new QueryStringBuilder( $"{ BaseAuth }SyncOLB", cancellationToken ).Uri;
                req.Method = HttpMethod.Post;
            }, cancellationToken );
        }

        /// <summary>
        /// olbAccountId goes in the query as the required accountId.
        /// </summary>
        public async Task<string> AddBeneficiary(Beneficiary beneficiary, int olbAccountId, CancellationToken cancellationToken)
        {
            var qs = new QueryStringBuilder( $"{ BaseAuth }AddBeneficiary", cancellationToken ).AddRequiredParameter( "accountId", olbAccountId );
            // Sent as a one-element array, like the IRA beneficiary; the reply comes back as text.
            return await SendAsync( qs, new object[] { beneficiary } );
        }

        /// <summary>
        /// PUT with the beneficiary as the body itself, not in the one-element array AddBeneficiary
        /// uses; the raw response is returned for the caller to check.
        /// </summary>
        public Task<HttpResponseMessage> UpdateBeneficiary(Beneficiary beneficiary, int olbAccountId, CancellationToken cancellationToken)
        {
            return SendAsync( req => {
                req.RequestUri = new QueryStringBuilder( $"{ BaseAuth }UpdateBeneficiary", cancellationToken ).AddRequiredParameter( "accountId", olbAccountId ).Uri;
                req.Content = new ObjectContent<object>( beneficiary, new JsonMediaTypeFormatter(), "application/json" );
                req.Method = HttpMethod.Put;
            }, cancellationToken );
        }

        /// <summary>
        /// The deletion goes by POST with the request object as the JSON body, not by the DELETE
        /// method; olbAccountId is the required query value.
        /// </summary>
        public Task<HttpResponseMessage> DeleteBeneficiary(int olbAccountId, DeleteBeneficiaryRequest beneficiary, CancellationToken cancellationToken)
        {
            return SendAsync( req => {
                req.RequestUri = new QueryStringBuilder( $"{ BaseAuth }DeleteBeneficiary", cancellationToken ).AddRequiredParameter( "accountId", olbAccountId ).Uri;
                req.Content = new ObjectContent<object>( beneficiary, new JsonMediaTypeFormatter(), "application/json" );
                req.Method = HttpMethod.Post;
            }, cancellationToken );
        }

        /// <summary>
        /// Renames a bank account; the answer's body comes back as text.
        /// </summary>
        public Task<string> UpdateNickname(string accountId, string accountName, string newNickName, string accountNumber, string accountMask, CancellationToken cancellationToken)
        {
            // The arguments arrive in a different order from the helper's: accountNumber, fourth
            // here, moves to second place and accountName to third, so a mix-up would send a name
            // as a number.
            return SendNicknameAsync( $"{ BaseAuth }UpdateAccountNickname", accountId, accountNumber, accountName, newNickName, accountMask, cancellationToken );
        }

        /// <summary>
        /// Renames a borrow (loan or credit) account; the answer's body comes back as text.
        /// </summary>
        public Task<string> UpdateBorrowAccountNickname(string accountId, string accountNumber, string accountName, string newNickname, string accountMask, CancellationToken cancellationToken)
        {
            // Here the parameter order already matches the helper's, so the values pass straight
            // through; only the route differs from UpdateNickname.
            return SendNicknameAsync( $"{ BaseAuth }UpdateBorrowAccountNickname", accountId, accountNumber, accountName, newNickname, accountMask, cancellationToken );
        }

        /// <summary>
        /// Shared by the two rename calls: puts five values in the query, sends the request, then
        /// turns the HttpResponseMessage into a string through the inherited
        /// GetResponseFromResponse.
        /// </summary>
        private async Task<string> SendNicknameAsync(string url, string accountId, string accountNumber, string accountName, string newNickname, string accountMask, CancellationToken cancellationToken)
        {
            // As UpdateAccountNicknameAsync: only the new nickname is escaped.
            var response = await SendAsync( req => {
                req.RequestUri = new QueryStringBuilder( url, cancellationToken )
                    .AddOptionalParameter( "accountId", accountId )
                    .AddOptionalParameter( "accountNumber", accountNumber )
                    .AddOptionalParameter( "accountName", accountName )
                    .AddOptionalParameter( "nickName", HttpEscape( newNickname ) )
                    .AddOptionalParameter( "mask", accountMask ).Uri;
            }, cancellationToken );
            // Awaiting here makes the method return the body text rather than the message; the
            // body is read only after SendAsync completes.
            return await GetResponseFromResponse( response );
        }
    }
}
