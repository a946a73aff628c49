/*
 * Wraps the payment and account services for the mobile app behind two failure styles. Lookups and
 * adding an external account hand their call to the base ExceptionHandler with an
 * ExceptionResponse whose Log flag is set. Scheduling, updating and editing payments catch
 * exceptions themselves, pass them to HandleException, and return a tuple whose second item is the
 * error message, or null on success. Only ScheduleAPayment triggers an accounts refresh
 * afterwards. The services are held from construction and no mutable state is shared between
 * calls.
 */
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Models.Payees;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Models.Response;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.Transfers.Enums;
using Jalvitor.Udb.Mobile.Core.Helpers;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers.Api
{
    /// <summary>
    /// Payment lookups for the signed-in customer; every call is wrapped by the base
    /// ExceptionHandler with logging turned on.
    /// </summary>
    public sealed class PaymentApiHandler : BaseHelper, IPaymentApiHandler
    {
        private readonly IAnalyticService _analyticService;
        private readonly IUdbPaymentService _udbPaymentService;
        private readonly IUdbAccountService _udbAccountService;

        /// <summary>
        /// Services are stored as passed, with no null checks, so a missing one fails only when a
        /// method first uses it.
        /// </summary>
        public PaymentApiHandler(IErrorService errorService, IAnalyticService analyticService, IUdbPaymentService udbPaymentService, IUdbAccountService udbAccountService)
            : base(errorService)
        {
            _analyticService = analyticService;
            _udbPaymentService = udbPaymentService;
            _udbAccountService = udbAccountService;
        }

        /// <summary>
        /// The limits object comes straight from the payment service, with the logged handler
        /// around it.
        /// </summary>
        public async Task<CustomerLimits> GetCustomerLimits(CancellationToken cancellationToken)
        {
            return await ExceptionHandler(async () => await _udbPaymentService.GetCustomerLimits(cancellationToken),
            new ExceptionResponse { Log = true });
        }

        /// <summary>
        /// Cut-off time is fetched per routing number and passed back unchanged as a string.
        /// </summary>
        public async Task<string> GetPaymentCutOffTimeAsync(string routingNumber, CancellationToken cancellationToken)
        {
            return await ExceptionHandler(async () => await _udbPaymentService.GetPaymentCutOffTimeAsync(routingNumber, cancellationToken),
               new ExceptionResponse
               { Log = true });
        }

        /// <summary>
        /// Returns whatever the handler yields on failure, so callers should not assume a non-empty
        /// list.
        /// </summary>
        public async Task<IEnumerable<LoanPaymentFrequency>> GetLoanPaymentFrequencies(CancellationToken cancellationToken)
        {
            // The service call is synchronous here, so its result is wrapped in Task.FromResult to
            // fit the delegate ExceptionHandler takes; the call runs only when the handler invokes
            // that delegate.
            return await ExceptionHandler(() => Task.FromResult(_udbPaymentService.GetLoanPaymentFrequencies(cancellationToken)),
              new ExceptionResponse
              { Log = true });
        }

        public async Task<ExternalAccount> AddExternalAccount(UdbAccountVm account, CancellationToken cancellationToken)
        {
            return await ExceptionHandler(async () => await _udbAccountService.AddExternalAccount(account, cancellationToken),
              new ExceptionResponse
              { Log = true });
        }

        /// <summary>
        /// validateDuplicate is passed through unchanged, leaving any duplicate check to the
        /// payment service.
        /// </summary>
        public async Task<Tuple<ScheduledPaymentResponse, string>> ScheduleAPayment(Payment payment, CancellationToken cancellationToken, bool validateDuplicate)
        {
            try
            {
                var scheduled = await _udbPaymentService.SchedulePayment(payment, cancellationToken, validateDuplicate);
                // Sent only after SchedulePayment returns, so listeners reload balances only when
                // a payment was actually scheduled.
                Events.AccountsNotify.SendRefresh();
                return new Tuple<ScheduledPaymentResponse, string>(scheduled, null);
            }
            catch (Exception e)
            {
                // Awaited before returning so error handling finishes first; the caller then gets
                // a null response paired with the exception's message to show.
                await HandleException(e);
                return new Tuple<ScheduledPaymentResponse, string>(null, e.Message);
            }
        }

        public async Task<List<ScheduledPaymentInfo>> GetScheduledPayments(int? payeeId, CancellationToken cancellationToken)
        {
            var payments = await ExceptionHandler(async () => await _udbPaymentService.GetScheduledPayments(payeeId, cancellationToken),
              new ExceptionResponse { Log = true });

            // Materializes the sequence into a list; the null-conditional keeps a null result as
            // null rather than turning it into an empty list.
            return payments?.ToList();
        }

        /// <summary>
        /// Follows the same tuple pattern as ScheduleAPayment, but sends no accounts refresh after
        /// a successful update.
        /// </summary>
        public async Task<Tuple<List<ScheduledPayment>, string>> UpdateScheduledPayment(RecurrentPaymentInfo recurrentPaymentInfo, CancellationToken cancellationToken)
        {
            try
            {
                return new Tuple<List<ScheduledPayment>, string>(await _udbPaymentService.UpdateScheduledPayment(recurrentPaymentInfo, cancellationToken), null);
            }
            catch (Exception e)
            {
                await HandleException(e);
                return new Tuple<List<ScheduledPayment>, string>(null, e.Message);
            }
        }

        /// <summary>
        /// Success yields the edited response with a null message; any exception yields a null
        /// response and its message.
        /// </summary>
        public async Task<Tuple<NextPaymentEditedResponse, string>> EditNextPayment(RecurrentPaymentInfo recurrentPaymentInfo, CancellationToken cancellationToken)
        {
            try
            {
                return new Tuple<NextPaymentEditedResponse, string>(await _udbPaymentService.EditNextPayment(recurrentPaymentInfo, cancellationToken), null);
            }
            catch (Exception e)
            {
                await HandleException(e);
                return new Tuple<NextPaymentEditedResponse, string>(null, e.Message);
            }
        }

        /// <summary>
        /// Resolves the bank name for a routing number through the logged handler.
        /// </summary>
        public async Task<string> GetBankName(string routingNumber, CancellationToken cancellationToken)
        {
            return await ExceptionHandler(async () => await _udbPaymentService.GetBankName(routingNumber, cancellationToken),
              new ExceptionResponse { Log = true });
        }
    }
}
