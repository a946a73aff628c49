/*
 * Sends stop payment requests to a remote service through the base class's PostAsync and GetAsync
 * helpers. Each relative URL is built from the "api/stopPayment/" prefix, an action name and an
 * optional query string. Saves go by POST with the stop payment as the body, and the server's
 * reply is returned as a string. Listing and cancelling go by GET with integer ids in the query.
 * The four methods at the end only forward to the async methods; the class keeps no state of its
 * own beyond what the base class holds.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Client.Services.Base;
using Jalvitor.Udb.Models.StopPayment;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Client.Services.Implementation
{
    public sealed class UdbStopPaymentService : UdbServiceBase, IUdbStopPaymentService
    {
        public UdbStopPaymentService(IUdbManagerService udbManagerService) : base(udbManagerService)
        {
        }

        /// <summary>
        /// Every route in this class starts with this prefix, followed by a capitalised action name
        /// such as "SaveStopPayment/".
        /// </summary>
        private const string OlbBaseUrl = "api/stopPayment/";


        public async Task<string> SaveStopPaymentAsync(StopPayment stopPayment, bool validate, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The bool is appended as text, so the query reads "validate=True" or "validate=False"
            // with a capital first letter.
            return await PostAsync<string>(OlbBaseUrl + "SaveStopPayment/?validate=" + validate, stopPayment, cancellationToken);
        }

        /// <summary>
        /// This overload sends no validate parameter, leaving its value to the server.
        /// </summary>
        public async Task<string> SaveStopPaymentAsync(StopPayment stopPayment, CancellationToken cancellationToken = default(CancellationToken))
        {
            return await PostAsync<string>(OlbBaseUrl + "SaveStopPayment/", stopPayment, cancellationToken);
        }

        public async Task<IEnumerable<StopPayment>> GetStopPaymentsAsync(int accountId, CancellationToken cancellationToken = default(CancellationToken))
        {
            // An accountId of 42 gives "api/stopPayment/GetStopPayments/?accountId=42"; an int
            // needs no escaping in the query.
            return await GetAsync<IEnumerable<StopPayment>>(OlbBaseUrl + "GetStopPayments/?accountId=" + accountId, cancellationToken);
        }

        public async Task<string> CancelStopPartialPaymentAsync(int accountId, int stopPaymentId, CancellationToken cancellationToken = default(CancellationToken))
        {
            // This cancel is sent as a GET with both ids in the query string, and the server's
            // reply is returned as a string.
            return await GetAsync<string>(OlbBaseUrl + "CancelStopPartialPayment/?accountId=" + accountId + "&stopPaymentId=" + stopPaymentId, cancellationToken);
        }
    

        /// <summary>
        /// validate comes first here, the reverse of SaveStopPaymentAsync's order, so the call
        /// swaps the two arguments.
        /// </summary>
        public Task<string> CreateStopPayments(bool validate, StopPayment stopPayment, CancellationToken cancellationToken)
        {
            return SaveStopPaymentAsync(stopPayment, validate, cancellationToken);
        }

        /// <summary>
        /// Uses the overload without validate, so the URL ends at "SaveStopPayment/" while the body
        /// is the same as in CreateStopPayments.
        /// </summary>
        public Task<string> ExtendStopPayments(StopPayment stopPayment, CancellationToken cancellationToken)
        {
            return SaveStopPaymentAsync(stopPayment, cancellationToken);
        }

        public Task<IEnumerable<StopPayment>> GetStopPayments(int accountId, CancellationToken cancellationToken)
        {
            return GetStopPaymentsAsync(accountId, cancellationToken);
        }

        /// <summary>
        /// Passes both ids to the GET-based cancel, so removing a stop payment sends a GET request
        /// and returns the server's string reply.
        /// </summary>
        public Task<string> RemoveStopPayments(int accountId, int stopPaymentId, CancellationToken cancellationToken)
        {
            return CancelStopPartialPaymentAsync(accountId, stopPaymentId, cancellationToken);
        }
    }

}
