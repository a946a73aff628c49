using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Models.Payees;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.FinancialPortal.Client.Models;
using Jalvitor.Udb.Mobile.Core.Models.Response;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.Apis.Payees;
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

        public PaymentApiHandler(IErrorService errorService, IAnalyticService analyticService, IUdbPaymentService udbPaymentService, IUdbAccountService udbAccountService)
            : base(errorService)
        {
            _analyticService = analyticService;
            _udbPaymentService = udbPaymentService;
            _udbAccountService = udbAccountService;
        }

        public async Task<CustomerLimits> GetLimitsAsync(CancellationToken cancellationToken)
        {
            return await ExceptionHandler(async () => await _udbPaymentService.GetCustomerLimits(cancellationToken),
            new ExceptionResponse { Log = true });
        }

        /// <summary>
        /// Cut-off time is fetched per routing number and passed back unchanged as a string.
        /// </summary>
        public async Task<string> GetPaymentCutOffTimeAsync(string routingNumber, CancellationToken cancellationToken)
        {
            var cutOffResponse = await ExceptionHandler(async () => await _udbPaymentService.GetPaymentCutOffTimeAsync(routingNumber, cancellationToken),
               new ExceptionResponse
               { Log = true });

            return cutOffResponse;
        }

        /// <summary>
        /// Returns whatever the handler yields on failure, so callers should not assume a non-empty
        /// list.
        /// </summary>
        public async Task<IEnumerable<LoanPaymentFrequency>> GetLoanPaymentFrequency(CancellationToken cancellationToken)
        {
            var frequencies = await ExceptionHandler(async () => await _udbPaymentService.GetLoanPaymentFrequency(cancellationToken),
              new ExceptionResponse
              { Log = true });

            return frequencies;
        }

        /// <summary>
        /// Account must not be null, since its SourceType and ExternalAccountId are read before the
        /// call and outside the handler's wrapping.
        /// </summary>
        public async Task<ExternalAccount> GetPaymentExternalAccount(UdbAccountVm account, CancellationToken cancellationToken)
        {
            var externalAccount = await ExceptionHandler(async () => await _udbAccountService.GetExternalAccount(account.SourceType, account.ExternalAccountId, cancellationToken),
              new ExceptionResponse
              { Log = true });

            return externalAccount;
        }
    }
}
