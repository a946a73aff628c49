/*
 * Exposes account authorizations through the client IAccountAuthorizationsService.
 * GetAccountAuthorizationsAsync hands the account number and token to GetAccountAuthorizations and
 * returns the awaited result as is. The base class receives the error service, and the analytic
 * service is only stored.
 */
using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api.RIA;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Models.IXDEZO;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Client.Services.IXDEZO;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers.Api.RIA
{
    public sealed class AuthorizationsServiceApiHandler : BaseHelper, IAuthorizationsServiceApiHandler
    {
        readonly IAnalyticService _analyticService;
        readonly IAccountAuthorizationsService _accountAuthorizationsService;

        public AuthorizationsServiceApiHandler(IErrorService errorService, IAnalyticService analyticService, IAccountAuthorizationsService accountAuthorizationsService)
            : base(errorService)
        {
            _analyticService = analyticService;
            _accountAuthorizationsService = accountAuthorizationsService;
        }

        public async Task<AccountAuthorizations> GetAccountAuthorizationsAsync(string accountNumber, CancellationToken cancellationToken = default(CancellationToken))
        {
            AccountAuthorizations result;
            // Nothing here catches errors, so exceptions or cancellation raised by
            // GetAccountAuthorizations reach the caller unchanged, and no check on accountNumber
            // is made before the call.
            result = await _accountAuthorizationsService.GetAccountAuthorizations(accountNumber, cancellationToken);
            return result;
        }
    }
}
