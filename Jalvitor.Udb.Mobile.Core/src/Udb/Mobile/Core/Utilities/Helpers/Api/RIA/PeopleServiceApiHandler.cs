/*
 * Wraps the client account-people service. GetPeopleAsync forwards the account number and token to
 * GetAccountPeople and returns the awaited AccountPeople unchanged. Its interface comes from the
 * Interfaces.Helpers namespace, not the RIA one used by the sibling handlers.
 */
using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Models.IXDEZO;
using Jalvitor.Udb.Client.Services.IXDEZO;
using System.Threading;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers.Api.RIA
{
    public sealed class PeopleServiceApiHandler : BaseHelper, IPeopleServiceApiHandler
    {
        readonly IAnalyticService _analyticService;
        readonly IAccountPeopleService _accountPeopleService;

        public PeopleServiceApiHandler(IErrorService errorService, IAnalyticService analyticService, IAccountPeopleService accountPeopleService)
            : base(errorService)
        {
            _analyticService = analyticService;
            _accountPeopleService = accountPeopleService;
        }

        public async Task<AccountPeople> GetPeopleAsync(string accountNumber, CancellationToken cancellationToken = default(CancellationToken))
        {
            AccountPeople result;
            // Exceptions and cancellation from GetAccountPeople are not caught here and reach the
            // caller.
            result = await _accountPeopleService.GetAccountPeople(accountNumber, cancellationToken);
            return result;
        }
    }
}
