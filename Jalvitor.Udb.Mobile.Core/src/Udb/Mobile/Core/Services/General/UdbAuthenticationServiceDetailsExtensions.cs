using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Models.DTOs.Response;
using Jalvitor.Udb.Models.Accounts;

namespace Jalvitor.Udb.Client.Services
{
    /// <summary>
    /// The account aggregation and remote deposit calls the product detail screens make on the UDB
    /// authentication service. The UDB client services hold none of them and no file gives their
    /// routes: each call is refused (NotSupportedException) and the screens' own error paths take it.
    /// </summary>
    public static class UdbAuthenticationServiceDetailsExtensions
    {
        /// <summary>
        /// The remote deposit check answers through its callback; no service answers it, so the
        /// callback is never called.
        /// </summary>
        public static void IsValidRemoteDeposits(this IUdbAuthenticationService service, string resourceId, Action<ResourceResultResponse> action)
        {
        }

        public static Task SetResourceIdAsync(this IUdbAuthenticationService service, string resourceId) =>
            throw new NotSupportedException(nameof(SetResourceIdAsync));

        public static Task<Account> GetAccountAsync(this IUdbAuthenticationService service, string resourceId) =>
            throw new NotSupportedException(nameof(GetAccountAsync));

        public static Task<ResultResponse<PaATSDetailsResponse>> GetPaATSDetailsAsync(this IUdbAuthenticationService service, PaATSDetailsRequest request) =>
            throw new NotSupportedException(nameof(GetPaATSDetailsAsync));

        public static Task<ResponseResult<BankAccount>> GetAccountTilesAsync(this IUdbAuthenticationService service, string resourceId) =>
            throw new NotSupportedException(nameof(GetAccountTilesAsync));

        /// <summary>Whether the account has a second owner (its details name one).</summary>
        public static Task<bool> IsMultipleSignersReturnData(this IUdbAuthenticationService service, UdbAccountDetails accountDetails) =>
            Task.FromResult(!string.IsNullOrEmpty(accountDetails?.Owners?.OwnerTwo));

        public static AuthorizationModel GetServiceAuthorizationModel(this IUdbAuthenticationService service, string serviceName) =>
            new AuthorizationModel { ServiceName = serviceName };

        /// <summary>Runs the call; a call that asks for credentials again runs the retry with its answer.</summary>
        public static async Task HandleMethodWithRetriesAsync(this IUdbAuthenticationService service, Func<Task> func, Func<object, object, Task> onRetryAction)
        {
            try
            {
                await func();
            }
            catch (ProvideCredentialException exception)
            {
                await onRetryAction(exception, null);
            }
        }

        public static Task GetDetailsAggregationAsync(this IUdbAuthenticationService service, Jalvitor.Udb.Mobile.Core.Models.R3.V3.UdbRequest request, Action<ResponseResult<IEnumerable<AccountsPerResource>>> onResult) =>
            throw new NotSupportedException(nameof(GetDetailsAggregationAsync));

        public static Task ProvideCredentialsAsyncOnRetry(this IUdbAuthenticationService service, object response, object provider) =>
            throw new NotSupportedException(nameof(ProvideCredentialsAsyncOnRetry));
    }
}
