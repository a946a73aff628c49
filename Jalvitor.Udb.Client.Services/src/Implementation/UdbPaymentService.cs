/*
 * Turns payee, bill-payment, e-bill, zip-code and routing-number operations into HTTP calls under
 * the "udb/" prefix and returns the deserialized answers. The methods that send a request follow
 * one sequence: optionally assign NecessaryTransactionKeys, await PreapareRequestData(Config),
 * optionally add entries to UserParams, call a Client method with a relative path, then pass the
 * HttpResponseMessage to ReadResultAsync<T>. GetEbillStatement is the exception at the end of that
 * sequence, because it returns the raw response unread. NecessaryTransactionKeys and UserParams
 * are instance state reached through UdbServiceBase, so each call writes to them and calls on one
 * instance share them. The methods without the Async suffix mostly forward to the Async ones, and
 * a few further endpoints follow the same sequence.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Integration.Core.Extensions;
using Jalvitor.Udb.Client.Services.Base;
using Jalvitor.Udb.Models;
using Jalvitor.Udb.Models.Common;
using Jalvitor.Udb.Models.Enums;
using Jalvitor.Udb.Models.Exceptions;
using Jalvitor.Udb.Models.Payees;
using Newtonsoft.Json;
using Jalvitor.Udb.Models.Transfers;
using Jalvitor.Udb.Models.Transfers.Enums;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Client.Services.Implementation
{
    /// <summary>
    /// Implements IUdbPaymentService on top of UdbServiceBase. Client, Config, UserParams,
    /// NecessaryTransactionKeys, Track and ReadResultAsync all come from that base. Apart from the
    /// two path constants, the class declares no fields of its own.
    /// </summary>
    public sealed class UdbPaymentService : UdbServiceBase, IUdbPaymentService
    {
        /// <summary>
        /// Only hands the manager service to UdbServiceBase. Nothing else is set up here.
        /// </summary>
        public UdbPaymentService(IUdbManagerService udbManagerService) : base(udbManagerService)
        {
        }

        /// <summary>
        /// Prefix of each request path built in this class. The relative paths rely on its trailing
        /// slash, so prefixing "payees" yields "udb/payees".
        /// </summary>
        private const string BaseAuth = "udb/";
        private const string BaseOlbUrl = "api/";

        #region Payees Data

        /// <summary>
        /// Posts with no body: the payee id travels in the path and UserParams goes alongside. The
        /// answer is read as a VerifyEBillResponse, and AddEBill forwards here.
        /// </summary>
        public async Task<VerifyEBillResponse> VerifyEBillAsync(long payeeId, CancellationToken cancellationToken)
        {
            // Assigned before PreapareRequestData is awaited, so the list is already in place when
            // that call runs. It replaces, rather than extends, any list an earlier call left on
            // this instance.
            this.NecessaryTransactionKeys = new List<FieldName>() {FieldName.PayeeId};
            await PreapareRequestData(Config);
            HttpResponseMessage response = await Client.
                PostRawAsync($"{BaseAuth}payees/{payeeId}/ebill/verify", UserParams, cancellationToken);
            return await ReadResultAsync<VerifyEBillResponse>(response);
        }

        /// <summary>
        /// Same shape as VerifyEBillAsync on the activate route. It does not assign
        /// NecessaryTransactionKeys.
        /// </summary>
        public async Task<ActivateEBillResponseBase> ActivateEBillAsync(long payeeId, CancellationToken cancellationToken)
        {
            await PreapareRequestData(Config);
            HttpResponseMessage response = await Client.
                PostRawAsync($"{BaseAuth}payees/{payeeId}/ebill/activate", UserParams, cancellationToken);
            return await ReadResultAsync<ActivateEBillResponseBase>(response);
        }

        /// <summary>
        /// Unlike the other e-bill calls, the payee id goes in a checksum-protected request body
        /// instead of the path.
        /// </summary>
        public async Task<ResolveEBillErrorResponse> ResolveEBillErrorStatusAsync(long payeeId, 
                                                                                   CancellationToken cancellationToken)
        {
            this.NecessaryTransactionKeys = new List<FieldName>() { FieldName.PayeeId };
            await PreapareRequestData(Config);
            // The id is formatted with the invariant culture, so the text sent never depends on
            // the thread culture; a payee id of 42 is sent as "42".
            var requestBody = new
                              {
                                  payeeId = payeeId.ToString(CultureInfo.InvariantCulture)
                              };
            var response = await Client.
                SendChecksumProtectedPostRawAsync($"{BaseAuth}payees/ebill/resolveErrorStatus", UserParams, 
                                                  requestBody, cancellationToken);
            return await ReadResultAsync<ResolveEBillErrorResponse>(response);
        }

        /// <summary>
        /// Reads the whole payee list from the payees route. GetPayees forwards here.
        /// </summary>
        public async Task<IEnumerable<Payee>> GetPayeesAsync(CancellationToken cancellationToken)
        {
            await PreapareRequestData(Config);
            HttpResponseMessage response = await Client.GetRawAsync($"{BaseAuth}payees", UserParams, cancellationToken);
            return await ReadResultAsync<IEnumerable<Payee>>(response);
        }

        /// <summary>
        /// Fetches one payee by the id in the path. GetPayee forwards here.
        /// </summary>
        public async Task<Payee> GetPayeeAsync(long payeeId, CancellationToken cancellationToken)
        {
            this.NecessaryTransactionKeys = new List<FieldName>() {FieldName.PayeeId};
            await PreapareRequestData(Config);
            HttpResponseMessage response = await Client.
                GetRawAsync($"{BaseAuth}payees/{payeeId}", UserParams, cancellationToken);
            return await ReadResultAsync<Payee>(response);
        }

        /// <summary>
        /// Reads the visibility settings of the payees from their own route, using the usual
        /// UserParams.
        /// </summary>
        public async Task<PayeesVisibilityResponse> GetPayeesVisibilityAsync(CancellationToken cancellationToken)
        {
            await PreapareRequestData(Config);
            HttpResponseMessage response = await Client.GetRawAsync($"{BaseAuth}payees/visibility", 
                                                                    UserParams, cancellationToken);
            return await ReadResultAsync<PayeesVisibilityResponse>(response);
        }

        /// <summary>
        /// Posts the electronic payee as the body. This method and AddPayeeAsync both answer with
        /// AddPayeeResponse and differ only in route and body type. SaveElectronicPayee forwards
        /// here.
        /// </summary>
        public async Task<AddPayeeResponse> AddElectronicPayeeAsync(PayeeInfoRequest electronicPayee,
            CancellationToken cancellationToken)
        {
            await PreapareRequestData(Config);
            var response = await Client.
                PostRawAsync($"{BaseAuth}payees/electronic", UserParams, electronicPayee, cancellationToken);
            return await ReadResultAsync<AddPayeeResponse>(response);
        }

        /// <summary>
        /// Check-payee counterpart of AddElectronicPayeeAsync, posting a PayeeCheckInfo.
        /// SaveCheckPayee forwards here.
        /// </summary>
        public async Task<AddPayeeResponse> AddPayeeAsync(PayeeCheckInfo payeeInfo, CancellationToken cancellationToken)
        {
            await PreapareRequestData(Config);
            var response = await Client.
                PostRawAsync($"{BaseAuth}payees/check", UserParams, payeeInfo, cancellationToken);
            return await ReadResultAsync<AddPayeeResponse>(response);
        }

        /// <summary>
        /// Issues an HTTP DELETE with the payee id in the path and reads a DeletePayeeResponse.
        /// DeletePayee forwards here.
        /// </summary>
        public async Task<DeletePayeeResponse> DeletePayeeAsync(long payeeId, CancellationToken cancellationToken)
        {
            this.NecessaryTransactionKeys = new List<FieldName>() {FieldName.PayeeId};
            await PreapareRequestData(Config);

            HttpResponseMessage response = await Client.
                DeleteRawAsync($"{BaseAuth}payees/{payeeId}", 
                               UserParams, cancellationToken);
            return await ReadResultAsync<DeletePayeeResponse>(response);
        }

        /// <summary>
        /// The path id comes from updatePayeeRequest.Id, and the same object is sent as the PUT
        /// body, so the path and the body carry one id. A null request fails while the path is
        /// being built, after PreapareRequestData has already run.
        /// </summary>
        public async Task<Payee> UpdatePayeeAsync(UpdatePayeeRequest updatePayeeRequest,
            CancellationToken cancellationToken)
        {
            this.NecessaryTransactionKeys = new List<FieldName>() {FieldName.PayeeId};
            await PreapareRequestData(Config);

            var response = await Client.
                PutRawAsync($"{BaseAuth}payees/{updatePayeeRequest.Id}", UserParams, updatePayeeRequest,
                            cancellationToken);
            return await ReadResultAsync<Payee>(response);
        }

        /// <summary>
        /// Only this method and its wrapper, SchedulePayment, send the validateDuplicate flag. The
        /// flag defaults to false when callers omit it.
        /// </summary>
        public async Task<ScheduledPaymentResponse> SchedulePaymentAsync(Payment payment,
            bool validateDuplicate = false,CancellationToken cancellationToken = default)
        {
            this.NecessaryTransactionKeys = new List<FieldName>() {FieldName.PayeeId};
            await PreapareRequestData(Config);
            
            // Added after PreapareRequestData. The key is the parameter name passed through
            // ToCamelCase, and the bool is sent alongside the Payment body.
            UserParams.Add(nameof(validateDuplicate).ToCamelCase(), validateDuplicate);
            var response = await Client.
                PostRawAsync($"{BaseAuth}payees/schedule-payment", UserParams, payment, cancellationToken);
            return await ReadResultAsync<ScheduledPaymentResponse>(response);
        }

        /// <summary>
        /// Posts the RecurrentPaymentInfo to the scheduled-payments route and reads a list back.
        /// GetScheduledPayments further down uses the same route with GET and a payee-id parameter
        /// in place of a body. UpdateScheduledPayment forwards here.
        /// </summary>
        public async Task<List<ScheduledPayment>> GetScheduledPaymentsAsync(RecurrentPaymentInfo payment,
            CancellationToken cancellationToken)
        {
            await PreapareRequestData(Config);
            var response = await Client.
                PostRawAsync($"{BaseAuth}payees/scheduled-payments", UserParams, payment, cancellationToken);
            return await ReadResultAsync<List<ScheduledPayment>>(response);
        }

        /// <summary>
        /// Posts the recurrent payment to the next-payment route and reads a
        /// NextPaymentEditedResponse. EditNextPayment forwards here.
        /// </summary>
        public async Task<NextPaymentEditedResponse> GetNextPaymentDateAsync(RecurrentPaymentInfo payment,
            CancellationToken cancellationToken)
        {
            await PreapareRequestData(Config);
            var response = await Client.
                PostRawAsync($"{BaseAuth}payees/recurrent-payment/next-paymentE-Bill", UserParams, payment, 
                             cancellationToken);
            return await ReadResultAsync<NextPaymentEditedResponse>(response);
        }

        /// <summary>
        /// Every filter besides payeeId is optional. A null date or recipient becomes a null member
        /// of the parameter object built below.
        /// </summary>
        public async Task<IEnumerable<PaymentHistory>> GetPaymentHistoryAsync(long payeeId,
            DateTime? startDate = null, DateTime? endDate = null, string recipient = null,
            CancellationToken cancellationToken = default)
        {
            this.NecessaryTransactionKeys = new List<FieldName>() {FieldName.PayeeId};
            await PreapareRequestData(Config);

            // Dates use the invariant yyyy-MM-dd pattern, with month and day padded to two digits,
            // so the third day of the ninth month goes out as the year followed by "-09-03". The
            // null-conditional operator leaves an absent date as null instead of formatting it.
            var param = new
                        {
                            payeeId = payeeId.ToString(),
                            startDate = startDate?.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture),
                            endDate = endDate?.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture),
                            recipient = recipient
                        };
            // The whole anonymous object is handed to UserParams.Add after PreapareRequestData.
            // SchedulePaymentAsync, by contrast, adds a single key and value.
            UserParams.Add(param);
            HttpResponseMessage response = await Client.
                GetRawAsync($"{BaseAuth}payees/payment-history", UserParams, cancellationToken);
            return await ReadResultAsync<IEnumerable<PaymentHistory>>(response);
        }

        /// <summary>
        /// Reads the customer's payment limits. GetCustomerLimits forwards here.
        /// </summary>
        public async Task<CustomerLimits> GetLimitAsync(CancellationToken cancellationToken)
        {
            await PreapareRequestData(Config);
            var response = await Client.GetRawAsync($"{BaseAuth}payees/limit", UserParams, cancellationToken);
            return await ReadResultAsync<CustomerLimits>(response);
        }

        public async Task<IEnumerable<BillerGroup>> GetBillerGroupsAsync(CancellationToken cancellationToken)
        {
            await PreapareRequestData(Config);
            // Passes null in place of UserParams, so this request carries no user parameters, even
            // though PreapareRequestData is still awaited first. GetTopBillers forwards here.
            var response = await Client.GetRawAsync($"{BaseAuth}payees/biller-group", null, cancellationToken);
            return await ReadResultAsync<IEnumerable<BillerGroup>>(response);
        }

        public async Task<IEnumerable<Biller>> GetBillersAsync(string search, CancellationToken cancellationToken)
        {
            await PreapareRequestData(Config);

            // Only the search text is sent, as a one-member anonymous object in place of
            // UserParams. A null search is passed on unchanged.
            var param = new
                        {
                            search
                        };
            
            var response = await Client.GetRawAsync($"{BaseAuth}payees/billers", param, cancellationToken);
            return await ReadResultAsync<IEnumerable<Biller>>(response);;
        }

        /// <summary>
        /// Sends the biller account number request through the checksum-protected post and reads
        /// the validation result. ValidateBillerAccountNumber forwards here.
        /// </summary>
        public async Task<BillerAccountValidation> ValidateBillerAccountAsync(
            ValidateBillerAccountNumberRequest biller, CancellationToken cancellationToken)
        {
            await PreapareRequestData(Config);
            var response = await Client.
                SendChecksumProtectedPostRawAsync($"{BaseAuth}payees/validate-biller-account", UserParams, biller, 
                                                  cancellationToken);
            return await ReadResultAsync<BillerAccountValidation>(response);
        }

        #endregion

        #region EBill API

        /// <summary>
        /// Posts the e-bill login through the checksum-protected call and reads an
        /// EBillLoginResponse. VerifyEBillLogin forwards here.
        /// </summary>
        public async Task<EBillLoginResponse> VerifyUserAsync(VerifyEBillLoginRequest login,
            CancellationToken cancellationToken)
        {
            // Lists both user name and password, the only method here that assigns more than one
            // key.
            this.NecessaryTransactionKeys = new List<FieldName>()
                                            {
                                                FieldName.UserName, FieldName.Password
                                            };
            await PreapareRequestData(Config);
            // Null zip, state, SSN and birthday values are replaced with empty strings on the
            // caller's own object before it is sent. Those four members therefore go out as ""
            // rather than null, and they stay changed after the call; other members are left as
            // they were.
            login.Zip = login.Zip ?? "";
            login.State = login.State ?? "";
            login.Ssn = login.Ssn ?? "";
            login.Birthday = login.Birthday ?? "";
            Track.AttachValue(FieldName.Password, login.Password);
            HttpResponseMessage response = await Client.
                SendChecksumProtectedPostRawAsync($"{BaseAuth}payees/verifyUser", UserParams, login, 
                                                  cancellationToken);
            return await ReadResultAsync<EBillLoginResponse>(response);
        }

        /// <summary>
        /// Lists the Status key and posts the chosen biller site through the checksum-protected
        /// call. Its answer is read as VerifyEBillResponse, the same type VerifyEBillAsync returns.
        /// SelectEBillSite forwards here.
        /// </summary>
        public async Task<VerifyEBillResponse> SelectBillerSiteAsync(SelectBillerSite billerSite,
            CancellationToken cancellationToken)
        {
            this.NecessaryTransactionKeys = new List<FieldName>()
                                            {
                                                FieldName.Status
                                            };
            await PreapareRequestData(Config);
            HttpResponseMessage response = await Client.
                SendChecksumProtectedPostRawAsync($"{BaseAuth}payees/selectBillerSite", UserParams, billerSite, 
                                                  cancellationToken);
            return await ReadResultAsync<VerifyEBillResponse>(response);
        }

        /// <summary>
        /// Lists the UserName key and reads an EBillLoginStatusResponse, the type
        /// GetEBillLoginStatus also returns. SelectEBillAccount forwards here.
        /// </summary>
        public async Task<EBillLoginStatusResponse> SelectAccountAsync(SelectEBillAccountRequest request,
            CancellationToken cancellationToken)
        {
            this.NecessaryTransactionKeys = new List<FieldName>()
                                            {
                                                FieldName.UserName
                                            };
            await PreapareRequestData(Config);
            HttpResponseMessage response = await Client.
                SendChecksumProtectedPostRawAsync($"{BaseAuth}payees/selectAccount", UserParams, request, 
                                                  cancellationToken);
            return await ReadResultAsync<EBillLoginStatusResponse>(response);
        }

        #endregion

        #region Zip Code

        /// <summary>
        /// The int is formatted into the path without padding, so a code given as the value 2134 is
        /// sent as "2134". GetZipCode forwards here.
        /// </summary>
        public async Task<ZipCodeShort> GetZipCodeStateCityByCodeAsync(int zipcode, 
                                                                       CancellationToken cancellationToken)
        {
            await PreapareRequestData(Config);
            HttpResponseMessage response = await Client.
                GetRawAsync($"{BaseAuth}zipcode/{zipcode}", UserParams, cancellationToken);
            return await ReadResultAsync<ZipCodeShort>(response);
        }

        /// <summary>
        /// Same input handling as GetZipCodeStateCityByCodeAsync, but on the details route, and it
        /// reads a ZipCodeDetails. GetZipCodeDetails forwards here.
        /// </summary>
        public async Task<ZipCodeDetails> GetZipCodeDetailsAsync(int zipcode, CancellationToken cancellationToken)
        {
            await PreapareRequestData(Config);
            HttpResponseMessage response = await Client.
                GetRawAsync($"{BaseAuth}zipcode/details/{zipcode}", UserParams, cancellationToken);
            return await ReadResultAsync<ZipCodeDetails>(response);
        }
        #endregion

        #region Routing Number/Banks

        /// <summary>
        /// Resolves a bank name from a routing number placed in the path and reads the answer as a
        /// plain string. GetBankName forwards here.
        /// </summary>
        public async Task<string> GetBankNameByRoutingNumberAsync(string routingNumber,
                                                                  CancellationToken cancellationToken)
        {
            NecessaryTransactionKeys = new List<FieldName>() { FieldName.RoutingNumber };
            // The value is attached to Track before the check below, so it is recorded even when
            // the call is then rejected.
            Track.AttachValue(FieldName.RoutingNumber, routingNumber);
            // Any() enumerates the characters, so only null or "" is refused, while a string of
            // spaces passes and goes into the path. The exception is thrown before
            // PreapareRequestData runs or any request is sent.
            if (routingNumber == null || !routingNumber.Any())
            {
                throw new BadRequestException("Routing number is required.");
            }
            await PreapareRequestData(Config);
            HttpResponseMessage response = await Client.
                GetRawAsync($"{BaseAuth}payees/routing-number/{routingNumber}/bank-name", UserParams, 
                            cancellationToken);
            return await ReadResultAsync<string>(response);
        }

        #endregion
    

        /// <summary>
        /// Has no route of its own; it returns the task from VerifyEBillAsync directly.
        /// </summary>
        public Task<VerifyEBillResponse> AddEBill(long payeeId, CancellationToken cancellationToken)
        {
            return VerifyEBillAsync(payeeId, cancellationToken);
        }

        /// <summary>
        /// Deactivates e-bill delivery for the payee whose id is in the path.
        /// </summary>
        public async Task<ActivateEBillResponseBase> DeactivateEBill(long payeeId, CancellationToken cancellationToken)
        {
            // No NecessaryTransactionKeys are assigned. The answer is read as
            // ActivateEBillResponseBase, the same type ActivateEBillAsync uses.
            await PreapareRequestData(Config);
            HttpResponseMessage response = await Client.
                PostRawAsync($"{BaseAuth}payees/{payeeId}/ebill/deactivate", UserParams, cancellationToken);
            return await ReadResultAsync<ActivateEBillResponseBase>(response);
        }

        /// <summary>
        /// This method and the wrappers after it return the target's task without awaiting it, so
        /// exceptions surface when the caller awaits.
        /// </summary>
        public Task<DeletePayeeResponse> DeletePayee(long payeeId, CancellationToken cancellationToken)
        {
            return DeletePayeeAsync(payeeId, cancellationToken);
        }

        /// <summary>
        /// Forwards to GetNextPaymentDateAsync, so editing uses the same route and body as reading
        /// the next payment date.
        /// </summary>
        public Task<NextPaymentEditedResponse> EditNextPayment(RecurrentPaymentInfo payment, CancellationToken cancellationToken)
        {
            return GetNextPaymentDateAsync(payment, cancellationToken);
        }

        public Task<string> GetBankName(string routingNumber, CancellationToken cancellationToken)
        {
            return GetBankNameByRoutingNumberAsync(routingNumber, cancellationToken);
        }

        public Task<IEnumerable<Biller>> GetBillers(string search, CancellationToken cancellationToken)
        {
            return GetBillersAsync(search, cancellationToken);
        }

        public Task<CustomerLimits> GetCustomerLimits(CancellationToken cancellationToken)
        {
            return GetLimitAsync(cancellationToken);
        }

        public Task<Payee> GetPayee(long payeeId, CancellationToken cancellationToken)
        {
            return GetPayeeAsync(payeeId, cancellationToken);
        }

        public Task<IEnumerable<Payee>> GetPayees(CancellationToken cancellationToken)
        {
            return GetPayeesAsync(cancellationToken);
        }

        /// <summary>
        /// The argument order differs from the target's: the token comes first here and last there,
        /// and recipient moves behind the two dates, so each value is passed on to its matching
        /// parameter.
        /// </summary>
        public Task<IEnumerable<PaymentHistory>> GetPaymentHistory(CancellationToken cancellationToken, string recipient, long payeeId, DateTime? startDate, DateTime? endDate)
        {
            return GetPaymentHistoryAsync(payeeId, startDate, endDate, recipient, cancellationToken);
        }

        /// <summary>
        /// Forwards to GetBillerGroupsAsync, which sends no user parameters.
        /// </summary>
        public Task<IEnumerable<BillerGroup>> GetTopBillers(CancellationToken cancellationToken)
        {
            return GetBillerGroupsAsync(cancellationToken);
        }

        public Task<ZipCodeShort> GetZipCode(int zipcode, CancellationToken cancellationToken)
        {
            return GetZipCodeStateCityByCodeAsync(zipcode, cancellationToken);
        }

        public Task<ZipCodeDetails> GetZipCodeDetails(int zipcode, CancellationToken cancellationToken)
        {
            return GetZipCodeDetailsAsync(zipcode, cancellationToken);
        }

        public Task<ResolveEBillErrorResponse> ResolveEBillsError(long payeeId, CancellationToken cancellationToken)
        {
            return ResolveEBillErrorStatusAsync(payeeId, cancellationToken);
        }

        public Task<AddPayeeResponse> SaveCheckPayee(PayeeCheckInfo payeeInfo, CancellationToken cancellationToken)
        {
            return AddPayeeAsync(payeeInfo, cancellationToken);
        }

        public Task<AddPayeeResponse> SaveElectronicPayee(PayeeInfoRequest electronicPayee, CancellationToken cancellationToken)
        {
            return AddElectronicPayeeAsync(electronicPayee, cancellationToken);
        }

        /// <summary>
        /// Takes the token before validateDuplicate and reorders them for SchedulePaymentAsync,
        /// where the flag comes second and the token last.
        /// </summary>
        public Task<ScheduledPaymentResponse> SchedulePayment(Payment payments, CancellationToken cancellationToken, bool validateDuplicate)
        {
            return SchedulePaymentAsync(payments, validateDuplicate, cancellationToken);
        }

        public Task<EBillLoginStatusResponse> SelectEBillAccount(SelectEBillAccountRequest request, CancellationToken cancellationToken)
        {
            return SelectAccountAsync(request, cancellationToken);
        }

        public Task<VerifyEBillResponse> SelectEBillSite(SelectBillerSite billerSite, CancellationToken cancellationToken)
        {
            return SelectBillerSiteAsync(billerSite, cancellationToken);
        }

        public Task<Payee> UpdatePayee(UpdatePayeeRequest updatePayeeRequest, CancellationToken cancellationToken)
        {
            return UpdatePayeeAsync(updatePayeeRequest, cancellationToken);
        }

        /// <summary>
        /// Forwards to GetScheduledPaymentsAsync, which posts the info and reads the resulting
        /// list. This class has no separate update route.
        /// </summary>
        public Task<List<ScheduledPayment>> UpdateScheduledPayment(RecurrentPaymentInfo payment, CancellationToken cancellationToken)
        {
            return GetScheduledPaymentsAsync(payment, cancellationToken);
        }

        public Task<BillerAccountValidation> ValidateBillerAccountNumber(ValidateBillerAccountNumberRequest biller, CancellationToken cancellationToken)
        {
            return ValidateBillerAccountAsync(biller, cancellationToken);
        }

        public Task<EBillLoginResponse> VerifyEBillLogin(VerifyEBillLoginRequest login, CancellationToken cancellationToken)
        {
            return VerifyUserAsync(login, cancellationToken);
        }
    

        /// <summary>
        /// Reads the payee's e-bill history with no date parameters. GetEBillHistoryFromDatesAndId
        /// calls the same route and adds a date range.
        /// </summary>
        public async Task<List<EBillsHistory>> GetEBillHistory(long payeeId, CancellationToken cancellationToken)
        {
            this.NecessaryTransactionKeys = new List<FieldName>() { FieldName.PayeeId };
            await PreapareRequestData(Config);
            var response = await Client.GetRawAsync($"{BaseAuth}payees/{payeeId}/ebill/history", UserParams, cancellationToken);
            return await ReadResultAsync<List<EBillsHistory>>(response);
        }

        /// <summary>
        /// The e-bills of the payee between the dates, sent as MM/dd/yyyy.
        /// </summary>
        public async Task<List<EBillsHistory>> GetEBillHistoryFromDatesAndId(DateTime startDate, DateTime endDate, long payeeId,
            CancellationToken cancellationToken)
        {
            this.NecessaryTransactionKeys = new List<FieldName>() { FieldName.PayeeId };
            await PreapareRequestData(Config);
            // Under the invariant culture, the '/' in the pattern is always a literal slash. The
            // ninth day of the third month therefore goes out as "03/09/" followed by the year,
            // under the key "startDate" taken from nameof. This month-first pattern differs from
            // the yyyy-MM-dd pattern in GetPaymentHistoryAsync.
            UserParams.Add(nameof(startDate), startDate.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture));
            UserParams.Add(nameof(endDate), endDate.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture));
            var response = await Client.GetRawAsync($"{BaseAuth}payees/{payeeId}/ebill/history", UserParams, cancellationToken);
            return await ReadResultAsync<List<EBillsHistory>>(response);
        }

        /// <summary>
        /// The session id goes into the path as given; a null id interpolates as an empty segment.
        /// </summary>
        public async Task<EBillLoginStatusResponse> GetEBillLoginStatus(string sessionId, CancellationToken cancellationToken)
        {
            await PreapareRequestData(Config);
            var response = await Client.GetRawAsync($"{BaseAuth}payees/ebill/loginStatus/{sessionId}", UserParams, cancellationToken);
            return await ReadResultAsync<EBillLoginStatusResponse>(response);
        }

        /// <summary>
        /// The raw answer (the paid bill's document); the caller reads its status.
        /// </summary>
        public async Task<HttpResponseMessage> GetEbillStatement(long eBillId, CancellationToken cancellationToken)
        {
            // ReadResultAsync is not called, so the HttpResponseMessage comes back unread. The
            // caller owns it, including disposing it.
            await PreapareRequestData(Config);
            return await Client.GetRawAsync($"{BaseAuth}payees/ebill/{eBillId}/statement", UserParams, cancellationToken);
        }

        /// <summary>
        /// Every frequency a loan payment can be scheduled with.
        /// </summary>
        public IEnumerable<LoanPaymentFrequency> GetLoanPaymentFrequencies(CancellationToken cancellationToken)
        {
            // Sends no request and does not call PreapareRequestData. The sequence comes from the
            // enum's declared values, and the token is not used.
            return Enum.GetValues<LoanPaymentFrequency>();
        }

        /// <summary>
        /// The scheduled payments of the payee (of every payee when the id is null or 0).
        /// </summary>
        public async Task<IEnumerable<ScheduledPaymentInfo>> GetScheduledPayments(long? payeeId, CancellationToken cancellationToken)
        {
            await PreapareRequestData(Config);
            // A null payeeId is sent as 0, added after PreapareRequestData. This is a GET on the
            // route that GetScheduledPaymentsAsync posts a body to.
            UserParams.Add(nameof(payeeId), payeeId ?? 0);
            var response = await Client.GetRawAsync($"{BaseAuth}payees/scheduled-payments", UserParams, cancellationToken);
            return await ReadResultAsync<IEnumerable<ScheduledPaymentInfo>>(response);
        }

        /// <summary>
        /// The payment cut-off time of the bank with the routing number (beside the route of its bank name).
        /// </summary>
        public async Task<string> GetPaymentCutOffTimeAsync(string routingNumber, CancellationToken cancellationToken)
        {
            // Sets no NecessaryTransactionKeys or Track value. The routing number goes into the
            // path as given, whereas GetBankNameByRoutingNumberAsync checks it first.
            await PreapareRequestData(Config);
            var response = await Client.GetRawAsync($"{BaseAuth}payees/routing-number/{routingNumber}/cut-off-time", UserParams, cancellationToken);
            return await ReadResultAsync<string>(response);
        }
    }
}
