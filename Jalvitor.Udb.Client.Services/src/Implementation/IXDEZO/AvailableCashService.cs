/*
 * Reads the available cash of one account with a GET to api/ixdezo/availableCash/{account}. It
 * throws on a non-success status and otherwise deserializes the body into AvailableCashModel.
 * GetAvailableCash only forwards to ReadAvailableCashAsync with the same arguments.
 */
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Client.Services.IXDEZO;
using Jalvitor.Udb.Client.Services.Base;
using Jalvitor.Udb.Models.IXDEZO;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Client.Services.Implementation.IXDEZO
{
    /// <summary>
    /// Represents <see cref="AvailableCashService"/> class instance
    /// </summary>
    public sealed class AvailableCashService : UdbServiceBase, IAvailableCashService
    {
        public AvailableCashService(IUdbManagerService udbManagerService) : base(udbManagerService)
        {
        }

        #region ::  C O N S T  ::

        private const string BaseAuth = "api/ixdezo/availableCash/";

        #endregion

        #region ::  Q U E R Y  ::

        public async Task<AvailableCashModel> ReadAvailableCashAsync(string accountNumber,
            CancellationToken cancellationToken)
        {
            // The account number is placed as given as the last path segment, so 123 gives
            // api/ixdezo/availableCash/123, and an empty string leaves only the prefix with its
            // trailing slash.
            var endpointBuilder = new UdbProviderRequestBuilder()
                .WithHttpMethod(HttpMethod.Get)
                .WithUrl($"{BaseAuth}{accountNumber}");
            var response = await RunAsync(endpointBuilder, cancellationToken).ConfigureAwait(false);
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadAsAsync<AvailableCashModel>(cancellationToken).ConfigureAwait(false);
        }

        #endregion
    

        /// <summary>
        /// Returns the task from ReadAvailableCashAsync unchanged.
        /// </summary>
        public Task<AvailableCashModel> GetAvailableCash(string accountNumber, CancellationToken cancellationToken)
        {
            return ReadAvailableCashAsync(accountNumber, cancellationToken);
        }
    }
}
