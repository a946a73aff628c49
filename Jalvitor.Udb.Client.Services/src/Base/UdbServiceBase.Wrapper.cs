using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Net.Http.Headers;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Integration.Core;
using Jalvitor.Udb.Models.Transfers;
using Microsoft.AspNetCore.Http;
using Newtonsoft.Json;
using ISigninManager = Jalvitor.Integration.Core.ISigninManager;

namespace Jalvitor.Udb.Client.Services.Base
{
    /// <summary>
    /// The services that send through an <see cref="IHttpClientWrapper"/> to absolute addresses
    /// on their own host (UdbTransferService) rather than through the manager's client: their
    /// bodies go with the JSON formatter, a failed status throws before the body is read.
    /// </summary>
    public partial class UdbServiceBase
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected UdbServiceBase(IHttpClientWrapper httpClientWrapper, ISigninManager signinManager)
        {
            HttpClientWrapper = httpClientWrapper;
            SigninManager = signinManager;
        }

        protected IHttpClientWrapper HttpClientWrapper { get; }

        protected ISigninManager SigninManager { get; }

        /// <summary>
        /// The formatters the responses are read with.
        /// </summary>
        protected static IEnumerable<MediaTypeFormatter> MediaTypeFormatters { get; } = new MediaTypeFormatter[] { new JsonMediaTypeFormatter() };

        protected static MediaTypeFormatter CreateDefaultMediaFormatter() => new JsonMediaTypeFormatter();

        /// <summary>
        /// Throws HttpRequestException with the back end's message (else the status, the reason and the body) when the status is
        /// not a success.
        /// </summary>
        protected async Task EnsureSuccessStatusCode(HttpResponseMessage response, CancellationToken cancellationToken)
        {
            if (response.IsSuccessStatusCode) return;
            var content = response.Content == null ? null : await response.Content.ReadAsStringAsync(cancellationToken).ConfigureAwait(false);
            throw new HttpRequestException(
                Jalvitor.Integration.Core.Http.Helpers.ResponseHelper.FailureMessage(response, content),
                null, response.StatusCode);
        }

        /// <summary>
        /// A form of the dispute (part "request", as JSON) and each file (part "files").
        /// </summary>
        protected static Task<HttpContent> CreateMultipartDisputeTransactionContent<TRequest>(TRequest request, List<IFormFile> files)
        {
            return CreateMultipartContent(files, ("request", request));
        }

        /// <summary>
        /// A form of the wire transfer (part "transfer"), its fees (part "fees"), both as JSON, and
        /// each file (part "files").
        /// </summary>
        protected static Task<HttpContent> CreateMultipartWireTransferContent(WireTransfer transfer, WireTransferFeesResponse fees, List<IFormFile> files)
        {
            return CreateMultipartContent(files, ("transfer", transfer), ("fees", fees));
        }

        protected static async Task<HttpContent> CreateMultipartContent(List<IFormFile> files, params (string name, object value)[] parts)
        {
            var content = new MultipartFormDataContent();
            foreach (var (name, value) in parts)
            {
                content.Add(new StringContent(JsonConvert.SerializeObject(value), System.Text.Encoding.UTF8, ContentType.Json), name);
            }

            foreach (var file in files ?? new List<IFormFile>())
            {
                var stream = new System.IO.MemoryStream();
                await file.CopyToAsync(stream).ConfigureAwait(false);
                var part = new ByteArrayContent(stream.ToArray());
                if (!string.IsNullOrEmpty(file.ContentType)) part.Headers.ContentType = MediaTypeHeaderValue.Parse(file.ContentType);
                content.Add(part, "files", file.FileName);
            }

            return content;
        }
    }

    /// <summary>
    /// The JSON formatter of the bank transfer schedules.
    /// </summary>
    public sealed class CustomBankSchedulesJsonMediaTypeFormatter : JsonMediaTypeFormatter
    {
    }

    /// <summary>
    /// The JSON formatter of the external and internal transfer schedules.
    /// </summary>
    public sealed class CustomExternalorInternalSchedulesJsonMediaTypeFormatter : JsonMediaTypeFormatter
    {
    }
}
