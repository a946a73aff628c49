/*
 * Wraps each payment-service call for payees, billers, payment history and e-bills in one of two
 * failure paths. The members that return a Func build a deferred delegate: the service is called
 * only when the caller invokes it, and the cancellation token is the one fixed when the delegate
 * was made. WithError backs the members that pair a result with an ExceptionResponse, and
 * TryGetPaymentHistoryWhitPaging reshapes its pair into a named value tuple.
 * TryGetEBillRegistrationInformation makes no service call: it builds an e-bill record from the
 * payee and writes it, with its registration entry, into the shared RecipientsData store.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.Response;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Models.Payees;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers.Api
{
    /// <summary>
    /// Bill-pay payees and e-bills over the payment service. Lookups go through the base
    /// ExceptionHandler (a failure is reported and gives null); the members that return a tuple
    /// give the failure back as its ExceptionResponse instead.
    /// </summary>
    public sealed class RecipientsApiHandler : BaseHelper, IRecipientsApiHandler
    {
        private readonly IUdbPaymentService _udbPaymentService;

        public RecipientsApiHandler(IErrorService errorService, IUdbPaymentService udbPaymentService)
            : base(errorService)
        {
            _udbPaymentService = udbPaymentService;
        }

        /// <summary>
        /// The null-conditional ToList keeps a failed lookup as null rather than an empty list, so
        /// callers must tell "no payees" from "no answer" themselves.
        /// </summary>
        public Func<Task<List<Payee>>> GetRecipientsFunction(CancellationToken cancellationToken = default) => async () =>
            (await ExceptionHandler(() => _udbPaymentService.GetPayees(cancellationToken), new ExceptionResponse { Log = true }))?.ToList();

        public Func<Task<IEnumerable<BillerGroup>>> GetTopBillersFunction(CancellationToken cancellationToken = default) => () =>
            ExceptionHandler(() => _udbPaymentService.GetTopBillers(cancellationToken), new ExceptionResponse { Log = true });

        public Func<Task<IEnumerable<ScheduledPaymentInfo>>> GetScheduledPaymentsFunction(long? payeeId = null, CancellationToken cancellationToken = default) => () =>
            ExceptionHandler(() => _udbPaymentService.GetScheduledPayments(payeeId, cancellationToken), new ExceptionResponse { Log = true });

        public Func<Task<IEnumerable<PaymentHistory>>> GetPaymentHistoryFunction(long payeeId, string payeeName, DateTime startDate, DateTime endDate, CancellationToken cancellationToken = default) => () =>
            ExceptionHandler(() => _udbPaymentService.GetPaymentHistory(cancellationToken, payeeName, payeeId, startDate, endDate), new ExceptionResponse { Log = true });

        /// <summary>
        /// The enum tag travels with the list, so a caller holding the due-soon and history results
        /// together can tell which read produced each one; the cast lets both members share one
        /// tuple type.
        /// </summary>
        public Func<Task<Tuple<EBillHistoryTypeEnum, IEnumerable<EBillsHistory>>>> GetEBillDueSoonFunction(long payeeId, DateTime startDate, DateTime endDate, CancellationToken cancellationToken = default) => async () =>
            Tuple.Create(EBillHistoryTypeEnum.DueSoon, (IEnumerable<EBillsHistory>)await ExceptionHandler(() => _udbPaymentService.GetEBillHistoryFromDatesAndId(startDate, endDate, payeeId, cancellationToken), new ExceptionResponse { Log = true }));

        public Func<Task<Tuple<EBillHistoryTypeEnum, IEnumerable<EBillsHistory>>>> GetEBillHistoryFunction(long payeeId, CancellationToken cancellationToken = default) => async () =>
            Tuple.Create(EBillHistoryTypeEnum.History, (IEnumerable<EBillsHistory>)await ExceptionHandler(() => _udbPaymentService.GetEBillHistory(payeeId, cancellationToken), new ExceptionResponse { Log = true }));

        public Task<IEnumerable<Biller>> GetBillersAsync(string keyword, CancellationToken cancellationToken = default)
            => ExceptionHandler(() => _udbPaymentService.GetBillers(keyword, cancellationToken), new ExceptionResponse { Log = true });

        public Task<ZipCodeShort> GetZipCodeDetailsAsync(int zipcode, CancellationToken cancellationToken = default)
            => ExceptionHandler(() => _udbPaymentService.GetZipCode(zipcode, cancellationToken), new ExceptionResponse { Log = true });

        /// <summary>
        /// Validation and the e-bill enrolment steps below use WithError instead of
        /// ExceptionHandler, so the caller receives the failure itself and can act on it.
        /// </summary>
        public Task<Tuple<BillerAccountValidation, ExceptionResponse>> ValidateBillerAccountAsync(ValidateBillerAccountNumberRequest validationRequest, CancellationToken cancellationToken = default)
            => WithError(() => _udbPaymentService.ValidateBillerAccountNumber(validationRequest, cancellationToken));

        public Task<AddPayeeResponse> AddCheckPayeeAsync(PayeeCheckInfo payee, CancellationToken cancellationToken = default)
            => ExceptionHandler(() => _udbPaymentService.SaveCheckPayee(payee, cancellationToken), new ExceptionResponse { Log = true });

        public Task<AddPayeeResponse> AddElectronicPayeeAsync(PayeeInfoRequest payee, CancellationToken cancellationToken = default)
            => ExceptionHandler(() => _udbPaymentService.SaveElectronicPayee(payee, cancellationToken), new ExceptionResponse { Log = true });

        public Task<Payee> UpdatePayeeAsync(UpdatePayeeRequest payee, CancellationToken cancellationToken = default)
            => ExceptionHandler(() => _udbPaymentService.UpdatePayee(payee, cancellationToken), new ExceptionResponse { Log = true });

        public Task<DeletePayeeResponse> DeletePayeeAsync(long payeeId, CancellationToken cancellationToken = default)
            => ExceptionHandler(() => _udbPaymentService.DeletePayee(payeeId, cancellationToken), new ExceptionResponse { Log = true });

        public Func<Task<byte[]>> GetEbillStatementFucntion(long ebillId, CancellationToken cancellationToken = default) => () =>
            ExceptionHandler(async () =>
            {
                // The using declaration disposes the response only after its body has been read
                // into bytes, because the scope ends when the lambda returns.
                using var response = await _udbPaymentService.GetEbillStatement(ebillId, cancellationToken);
                return await response.Content.ReadAsByteArrayAsync(cancellationToken);
            }, new ExceptionResponse { Log = true });

        public Task<VerifyEBillResponse> AddEBillAsync(long payeeId, CancellationToken cancellationToken = default)
            => ExceptionHandler(() => _udbPaymentService.AddEBill(payeeId, cancellationToken), new ExceptionResponse { Log = true });

        public Task<Tuple<VerifyEBillResponse, ExceptionResponse>> SelectEBillWebSiteAsync(SelectBillerSite billerSite, CancellationToken cancellationToken = default)
            => WithError(() => _udbPaymentService.SelectEBillSite(billerSite, cancellationToken));

        public Task<Tuple<EBillLoginResponse, ExceptionResponse>> EBillLoginAsync(VerifyEBillLoginRequest loginRequest, CancellationToken cancellationToken = default)
            => WithError(() => _udbPaymentService.VerifyEBillLogin(loginRequest, cancellationToken));

        public Task<Tuple<EBillLoginStatusResponse, ExceptionResponse>> CheckEBillLoginStatusAsync(string sessionId, CancellationToken cancellationToken = default)
            => WithError(() => _udbPaymentService.GetEBillLoginStatus(sessionId, cancellationToken));

        public Task<Tuple<EBillLoginStatusResponse, ExceptionResponse>> SelectEBillAccountAsync(SelectEBillAccountRequest selectEBillAccountRequest, CancellationToken cancellationToken = default)
            => WithError(() => _udbPaymentService.SelectEBillAccount(selectEBillAccountRequest, cancellationToken));

        public Task<ActivateEBillResponseBase> TurnOffEBill(long payeeId, CancellationToken cancellationToken = default)
            => ExceptionHandler(() => _udbPaymentService.DeactivateEBill(payeeId, cancellationToken), new ExceptionResponse { Log = true });

        public Task<Tuple<ResolveEBillErrorResponse, ExceptionResponse>> ResolveEBillErrorAsync(long payeeId, CancellationToken cancellationToken = default)
            => WithError(() => _udbPaymentService.ResolveEBillsError(payeeId, cancellationToken));

        /// <summary>
        /// The answer with no error, or no answer with the failure as the app reads it.
        /// </summary>
        private static async Task<Tuple<T, ExceptionResponse>> WithError<T>(Func<Task<T>> call) where T : class
        {
            // The call is awaited inside the try so an exception from the running task is caught
            // here; returning the task unawaited would let the fault escape the catch.
            // Cancellation is an Exception too, so it comes back as an ExceptionResponse, not as a
            // throw.
            try
            {
                return new Tuple<T, ExceptionResponse>(await call(), null);
            }
            catch (Exception exception)
            {
                // The class constraint on T lets null stand for the missing answer in the first
                // item.
                return new Tuple<T, ExceptionResponse>(null, new ExceptionResponse(exception));
            }
        }

        public async Task<(List<PaymentHistory> TransactionsDetails, ExceptionResponse Error)> TryGetPaymentHistoryWhitPaging(long payeeId, CancellationToken cancellationToken = default)
        {
            var result = await WithError(() => _udbPaymentService.GetPaymentHistory(cancellationToken, payeeId: payeeId));
            // On failure TransactionsDetails is null and Error holds the failure; on success Error
            // is null.
            return (result.Item1?.ToList(), result.Item2);
        }

        /// <summary>
        /// An e-bill payee's registration, as its payee record carries it (null for another
        /// payee), kept in RecipientsData by payee id with the hash of its account number as the
        /// provider's account.
        /// </summary>
        public Task<Models.Cache.BillsCacheDataModel> TryGetEBillRegistrationInformation(Payee payee, List<Payee> payees, Dictionary<long, string> hashedAccountNumbers)
        {
            // Payees that are not e-bill payees yield a completed null task and leave
            // RecipientsData untouched.
            if (!payee.PayeeTypes.Contains(PayeeType.Ebill))
                return Task.FromResult<Models.Cache.BillsCacheDataModel>(null);
            // Only PayeeSetupComplete counts as registered; every other status marks the account
            // as requiring enrolment.
            var registered = payee.EBillsStatus == EBillsStatus.PayeeSetupComplete;
            // The due date is set only when the service flags it as specified, in year-month-day
            // form, and the statement date reuses the same value.
            var dueDate = payee.EBill?.PaymentDueDateSpecified == true ? payee.EBill.PaymentDueDate.ToString("yyyy-MM-dd") : null;
            var bill = new Models.Cache.BillsCacheDataModel
            {
                IsRegistered = registered,
                AccountRequiresEnrollment = !registered,
                DueDate = dueDate,
                StatementDate = dueDate,
                StatementBalanceAmount = payee.EBill?.AmountDue.ToString(System.Globalization.CultureInfo.InvariantCulture),
            };
            // Both dictionary writes happen under one lock on the Bills object, so any reader that
            // locks the same object sees both entries for a payee or neither.
            lock (Models.Cache.RecipientsData.Bills)
            {
                // Indexer assignment replaces any earlier entry for the same payee id rather than
                // throwing on a duplicate.
                Models.Cache.RecipientsData.Bills[payee.PayeeId] = bill;
                // hashedAccountNumbers must hold this payee's id, or the indexer throws
                // KeyNotFoundException. IsRegistered is true or null, never false, so an
                // unregistered payee leaves that field unset.
                Models.Cache.RecipientsData.Registrations[payee.PayeeId] = new Models.Cache.ApiBillPaymentError { ProviderAccountId = hashedAccountNumbers[payee.PayeeId], IsRegistered = registered ? true : null, IsEnrollmentAllowed = true };
            }
            return Task.FromResult(bill);
        }
    }
}
