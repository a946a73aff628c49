/*
 * Declares the payee and bill-pay calls: recipients, billers, scheduled payments, payment history,
 * e-bills with their login steps, and ZIP code lookup. The default methods are built on the
 * abstract ones. GetRecipientsForAllTransferMethodTypes and GetPayees each create the
 * GetRecipientsFunction delegate and invoke it at once. GetZipCodeDetails reshapes
 * GetZipCodeDetailsAsync's answer, and GetUserAccountsAsync converts the account handler's
 * accounts. Members that return a Func<Task<...>> defer their request until the delegate is
 * invoked.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Models.Payees;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api
{
    /// <summary>
    /// The default bodies below can be reached only through a reference typed as this interface,
    /// not through the implementing class itself.
    /// </summary>
    public interface IRecipientsApiHandler
    {
        /// <summary>The recipients of the transfer methods given (all recipients when none is given).</summary>
        async Task<List<Payee>> GetRecipientsForAllTransferMethodTypes(List<int> paymentMethodIds)
            => await GetRecipientsFunction()();

        /// <summary>
        /// The default members here call this without a token, so their fetches run with default
        /// (no cancellation).
        /// </summary>
        Func<Task<List<Payee>>> GetRecipientsFunction(CancellationToken cancellationToken = default);
        /// <summary>The user's payees.</summary>
        Task<List<Payee>> GetPayees() => GetRecipientsFunction()();

        /// <summary>
        /// The user's bank accounts a deposit may go to: their own open accounts (the accounts
        /// answer's internal ones; closed and linked accounts take no deposit).
        /// </summary>
        async Task<List<Jalvitor.Udb.Mobile.Models.DirectDeposit.DepositAccount>> GetUserAccountsAsync()
        {
            // The account handler is resolved on every call. A null answer or a null Accounts
            // falls back to an empty list, so the method returns an empty list, never null.
            var accounts = (await Jalvitor.Udb.Mobile.DependencyInjection.ViewModelLocator.Resolve<IAccountApiHandler>().GetUserAccounts())?.Accounts ?? new List<Jalvitor.Udb.Models.Accounts.BankAccount>();
            // Each BankAccount becomes a DepositAccount by a Newtonsoft JSON round-trip.
            // Properties whose JSON names match are copied; DepositAccount members with no
            // matching name keep their defaults.
            return accounts.ConvertAll(account => Newtonsoft.Json.JsonConvert.DeserializeObject<Jalvitor.Udb.Mobile.Models.DirectDeposit.DepositAccount>(Newtonsoft.Json.JsonConvert.SerializeObject(account)));
        }

        /// <summary>
        /// The city and state of a ZIP code (GetZipCodeDetailsAsync); null when it is not known.
        /// </summary>
        async Task<ZipCodeLookup> GetZipCodeDetails(string zipCode) =>
            int.TryParse(zipCode?.Split('-')[0], out var zip) && await GetZipCodeDetailsAsync(zip) is ZipCodeShort details
                ? new ZipCodeLookup { ZipCodes = new List<ZipCodeLocation> { new ZipCodeLocation { LocationName = details.City, StateName = details.StateName } } }
                : null;
        Func<Task<IEnumerable<BillerGroup>>> GetTopBillersFunction(CancellationToken cancellationToken = default);
        Func<Task<IEnumerable<ScheduledPaymentInfo>>> GetScheduledPaymentsFunction(long? payeeId = null, CancellationToken cancellationToken = default);
        /// <summary>
        /// This is one payee's history between the two dates; the payee name is passed alongside
        /// the id.
        /// </summary>
        Func<Task<IEnumerable<PaymentHistory>>> GetPaymentHistoryFunction(long payeeId, string payeeName, DateTime startDate, DateTime endDate, CancellationToken cancellationToken = default);
        /// <summary>
        /// Due-soon takes a date range, while the history call below takes only the payee. Both tag
        /// their list with an EBillHistoryTypeEnum.
        /// </summary>
        Func<Task<Tuple<EBillHistoryTypeEnum, IEnumerable<EBillsHistory>>>> GetEBillDueSoonFunction(long payeeId, DateTime startDate, DateTime endDate, CancellationToken cancellationToken = default);
        Func<Task<Tuple<EBillHistoryTypeEnum, IEnumerable<EBillsHistory>>>> GetEBillHistoryFunction(long payeeId, CancellationToken cancellationToken = default);
        Task<IEnumerable<Biller>> GetBillersAsync(string keyword, CancellationToken cancellationToken = default);
        /// <summary>
        /// GetZipCodeDetails passes only the part before a hyphen, parsed as an int. For
        /// "12345-6789" this receives 12345, and "02134" arrives as 2134 because the leading zero
        /// is lost.
        /// </summary>
        Task<ZipCodeShort> GetZipCodeDetailsAsync(int zipcode, CancellationToken cancellationToken = default);
        /// <summary>
        /// Like the other tuple answers here, this carries an ExceptionResponse beside the result,
        /// so a failure is returned as a value.
        /// </summary>
        Task<Tuple<BillerAccountValidation, Models.Response.ExceptionResponse>> ValidateBillerAccountAsync(ValidateBillerAccountNumberRequest validationRequest, CancellationToken cancellationToken = default);
        /// <summary>
        /// Check payees and electronic payees are added with different requests but get the same
        /// AddPayeeResponse.
        /// </summary>
        Task<AddPayeeResponse> AddCheckPayeeAsync(PayeeCheckInfo payee, CancellationToken cancellationToken = default);
        Task<AddPayeeResponse> AddElectronicPayeeAsync(PayeeInfoRequest payee, CancellationToken cancellationToken = default);
        Task<Payee> UpdatePayeeAsync(UpdatePayeeRequest payee, CancellationToken cancellationToken = default);
        Task<DeletePayeeResponse> DeletePayeeAsync(long payeeId, CancellationToken cancellationToken = default);
        /// <summary>
        /// Invoking the delegate fetches the statement as raw bytes.
        /// </summary>
        Func<Task<byte[]>> GetEbillStatementFucntion(long ebillId, CancellationToken cancellationToken = default);
        Task<VerifyEBillResponse> AddEBillAsync(long payeeId, CancellationToken cancellationToken = default);
        Task<Tuple<VerifyEBillResponse, Models.Response.ExceptionResponse>> SelectEBillWebSiteAsync(SelectBillerSite billerSite, CancellationToken cancellationToken = default);
        Task<Tuple<EBillLoginResponse, Models.Response.ExceptionResponse>> EBillLoginAsync(VerifyEBillLoginRequest loginRequest, CancellationToken cancellationToken = default);
        /// <summary>
        /// The status check names the e-bill login only by a session id string.
        /// </summary>
        Task<Tuple<EBillLoginStatusResponse, Models.Response.ExceptionResponse>> CheckEBillLoginStatusAsync(string sessionId, CancellationToken cancellationToken = default);
        Task<Tuple<EBillLoginStatusResponse, Models.Response.ExceptionResponse>> SelectEBillAccountAsync(SelectEBillAccountRequest selectEBillAccountRequest, CancellationToken cancellationToken = default);
        Task<ActivateEBillResponseBase> TurnOffEBill(long payeeId, CancellationToken cancellationToken = default);
        Task<Tuple<ResolveEBillErrorResponse, Models.Response.ExceptionResponse>> ResolveEBillErrorAsync(long payeeId, CancellationToken cancellationToken = default);
        /// <summary>
        /// The payee's payment history, or the failure as the app reads it (no history then).
        /// </summary>
        Task<(List<PaymentHistory> TransactionsDetails, Models.Response.ExceptionResponse Error)> TryGetPaymentHistoryWhitPaging(long payeeId, CancellationToken cancellationToken = default);
        /// <summary>
        /// An e-bill payee's registration (null for another payee), kept in RecipientsData.
        /// </summary>
        Task<Models.Cache.BillsCacheDataModel> TryGetEBillRegistrationInformation(Payee payee, List<Payee> payees, Dictionary<long, string> hashedAccountNumbers);
    }
}
