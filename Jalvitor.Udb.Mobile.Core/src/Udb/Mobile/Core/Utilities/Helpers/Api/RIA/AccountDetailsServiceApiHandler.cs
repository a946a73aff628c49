/*
 * Wraps the client account-details service. GetAccountDetailsAsync passes the account number and
 * cancellation token straight to GetAccountDetails and returns the awaited AccountDetails
 * unchanged. The error service goes only to the BaseHelper constructor, and the analytic service
 * is only stored in a field.
 */
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api.RIA;
using Jalvitor.Udb.Models.IXDEZO;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers.Api.RIA
{
    public sealed class AccountDetailsServiceApiHandler : BaseHelper, IAccountDetailsServiceApiHandler
    {
        readonly IAnalyticService _analyticService;
        readonly Udb.Client.Services.IXDEZO.IAccountDetailsService _accountDetailsService;

        public AccountDetailsServiceApiHandler(IErrorService errorService, IAnalyticService analyticService, Udb.Client.Services.IXDEZO.IAccountDetailsService accountDetailsService)
            : base(errorService)
        {
            _analyticService = analyticService;
            _accountDetailsService = accountDetailsService;
        }

        public async Task<AccountDetails> GetAccountDetailsAsync(string accountNumber, CancellationToken cancellationToken = default(CancellationToken))
        {
            AccountDetails result;
            // Nothing here catches errors, so any exception or cancellation from GetAccountDetails
            // reaches the caller as thrown.
            result = await _accountDetailsService.GetAccountDetails(accountNumber, cancellationToken);
            return result;
        }
    }
}
