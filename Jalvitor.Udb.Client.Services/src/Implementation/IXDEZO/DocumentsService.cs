/*
 * Fetches the statements and tax forms of one account. Two list calls return all statements or all
 * tax forms. Two single-item calls add path segments that pick one document: a statement date, or
 * a tax year, form type and host key. Every request is a GET under api/{account}/ixdezo/ that
 * throws on a non-success status and deserializes into the matching model, and the four methods
 * without the Async suffix forward their arguments in the same order.
 */
using System.Collections.Generic;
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
    /// Represents <see cref="DocumentsService"/> class
    /// </summary>
    public sealed class DocumentsService : UdbServiceBase, IDocumentsService
    {
        public DocumentsService(IUdbManagerService udbManagerService) : base(udbManagerService)
        {
        }

        #region ::  C O N S T  ::

        /// <summary>
        /// Prefix for the per-account document routes api/{account}/ixdezo/Statements and
        /// api/{account}/ixdezo/Taxforms.
        /// </summary>
        private const string BaseUrl = "api/";

        #endregion

        /// <summary>
        /// statementDate goes into the path exactly as the caller formats it. Nothing here parses
        /// or checks it, so its format must match the route, for example
        /// api/123/ixdezo/Statements/{statementDate}.
        /// </summary>
        public async Task<StatementResponseData> GetStatementDocumentAsync(string accountNumber,
            string statementDate, CancellationToken cancellationToken)
        {
            var request = new UdbProviderRequestBuilder().WithHttpMethod(HttpMethod.Get)
                .WithUrl($"{BaseUrl}{accountNumber}/ixdezo/Statements/{statementDate}");

            var response = await RunAsync(request, cancellationToken).ConfigureAwait(false);
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadAsAsync<StatementResponseData>(cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// The same Statements route as GetStatementDocumentAsync, without the date segment, which
        /// returns a sequence of Statement rather than one document.
        /// </summary>
        public async Task<IEnumerable<Statement>> ListAllStatementDocumentsAsync(string accountNumber,
            CancellationToken cancellationToken)
        {
            var request = new UdbProviderRequestBuilder().WithHttpMethod(HttpMethod.Get)
                .WithUrl($"{BaseUrl}{accountNumber}/ixdezo/Statements");

            var response = await RunAsync(request, cancellationToken).ConfigureAwait(false);
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadAsAsync<IEnumerable<Statement>>(cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Path order is taxYear, then formType, then hostKey, unlike the parameter order. All
        /// three are strings, so swapped arguments still compile. For example, Y, F and K give
        /// api/{account}/ixdezo/Taxforms/Y/F/K.
        /// </summary>
        public async Task<TaxFormResponseData> RetrieveTaxFormAsync(string accountNumber, string formType, string taxYear,
            string hostKey, CancellationToken cancellationToken)
        {
            var request = new UdbProviderRequestBuilder().WithHttpMethod(HttpMethod.Get)
                .WithUrl($"{BaseUrl}{accountNumber}/ixdezo/Taxforms/{taxYear}/{formType}/{hostKey}");

            var response = await RunAsync(request, cancellationToken).ConfigureAwait(false);
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadAsAsync<TaxFormResponseData>(cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// The Taxforms route with no further segments. RetrieveTaxFormAsync adds three path
        /// segments to this route to pick a single form.
        /// </summary>
        public async Task<IEnumerable<TaxForm>> ListAllTaxFormsAsync(string accountNumber,
            CancellationToken cancellationToken)
        {
            var request = new UdbProviderRequestBuilder().WithHttpMethod(HttpMethod.Get)
                .WithUrl($"{BaseUrl}{accountNumber}/ixdezo/Taxforms");

            var response = await RunAsync(request, cancellationToken).ConfigureAwait(false);
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadAsAsync<IEnumerable<TaxForm>>(cancellationToken).ConfigureAwait(false);
        }
    

        /// <summary>
        /// Forwards to GetStatementDocumentAsync, with statementDate still a raw string.
        /// </summary>
        public Task<StatementResponseData> GetStatement(string accountNumber, string statementDate, CancellationToken cancellationToken)
        {
            return GetStatementDocumentAsync(accountNumber, statementDate, cancellationToken);
        }

        /// <summary>
        /// Forwards to ListAllStatementDocumentsAsync.
        /// </summary>
        public Task<IEnumerable<Statement>> GetStatements(string accountNumber, CancellationToken cancellationToken)
        {
            return ListAllStatementDocumentsAsync(accountNumber, cancellationToken);
        }

        /// <summary>
        /// Passes formType before taxYear in RetrieveTaxFormAsync's parameter order, and that
        /// method then puts taxYear first in the path.
        /// </summary>
        public Task<TaxFormResponseData> GetTaxForm(string accountNumber, string formType, string taxYear, string hostKey, CancellationToken cancellationToken)
        {
            return RetrieveTaxFormAsync(accountNumber, formType, taxYear, hostKey, cancellationToken);
        }

        /// <summary>
        /// Forwards to ListAllTaxFormsAsync.
        /// </summary>
        public Task<IEnumerable<TaxForm>> GetTaxForms(string accountNumber, CancellationToken cancellationToken)
        {
            return ListAllTaxFormsAsync(accountNumber, cancellationToken);
        }
    }
}
