/*
 * Stores, reads and deletes string content held for a set number of seconds, and searches
 * properties, through an HTTP service whose base address comes from AXOSCORE_PROPERTYSERVICE_URL.
 * The constructor fixes the environment and builds one HttpTools client. Each request then appends
 * a query string carrying that environment plus a bag id or search terms. Content is sent as a
 * JSON-serialized PropertyBag, and successful replies are unwrapped by
 * HttpServiceResponse.GetResult. The synchronous members block on the async HTTP calls, and
 * Dispose releases the HttpTools client.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;

using Newtonsoft.Json;

using Jalvitor.Integration.Core;
using Jalvitor.Integration.Core.DTOs;

namespace Jalvitor.Properties.Services
{
    public sealed class PropertyBagService : IPropertyBagService, IDisposable
    {
        public string connectionString { get; private set; }

        private string _environment;

        private HttpClient _client;
        private HttpTools httpTools;

        public PropertyBagService(string env = null)
        {
            // The argument wins unless it is null or empty. Next comes the environment variable,
            // even when it is set to empty. Last comes ServiceProvider's current value.
            this._environment = !String.IsNullOrEmpty(env) ? env : Environment.GetEnvironmentVariable("AXOSCORE_PROPERTYSERVICE_ENVIRONMENT") ?? ServiceProvider.instance().Current;

            var url = Environment.GetEnvironmentVariable("AXOSCORE_PROPERTYSERVICE_URL");
            // A missing service URL fails construction rather than the first request.
            if (String.IsNullOrEmpty(url))
            {
                throw new ApplicationException("Environment Variable not set 'AXOSCORE_PROPERTYSERVICE_URL'");
            }

            // Requests pass only a query string to this client, so they are resolved against this
            // URL.
            this.httpTools = new HttpTools(url);
        }

        public async Task CreatePropertyBag(string bag, int secondsToKeep)
        {
            // Every bag gets a new id, so repeated calls with the same content create separate
            // bags.
            await this.httpTools.Client.PostAsync($"?environment={this._environment}&id={Guid.NewGuid()}", new StringContent(JsonConvert.SerializeObject(new PropertyBag
            {
                Content = bag,
                SecondsToKeep = secondsToKeep
            }), System.Text.Encoding.UTF8, "application/json"));
        }

        /// <summary>
        /// Unlike CreatePropertyBag, this checks the status and returns the generated id, which is
        /// the key that GetPropertyBag and DeletePropertyBag need.
        /// </summary>
        public Guid StorePropertyBag(string propertyBag, int secondsToKeep)
        {
            // The id is made here and sent in the query, so the caller gets it back without
            // reading the reply body.
            var id = Guid.NewGuid();
            using (HttpResponseMessage response = this.httpTools.Client.PostAsync($"?environment={this._environment}&id={id}", new StringContent(JsonConvert.SerializeObject(new PropertyBag
            {
                Content = propertyBag,
                SecondsToKeep = secondsToKeep
            }), System.Text.Encoding.UTF8, "application/json")).GetAwaiter().GetResult())
            {
                // A failed status throws with the response body as the message, and no id is
                // returned.
                if (!response.IsSuccessStatusCode)
                {
                    throw new ApplicationException(response.Content.ReadAsStringAsync().GetAwaiter().GetResult());
                }
            }

            return id;
        }

        /// <summary>
        /// The stored content, or null when the bag is unknown or has expired.
        /// </summary>
        public string GetPropertyBag(Guid id)
        {
            using (HttpResponseMessage response = this.httpTools.Client.GetAsync($"?environment={this._environment}&id={id}").GetAwaiter().GetResult())
            {
                // The body is read before the status checks so it can serve as the exception
                // message.
                var content = response.Content.ReadAsStringAsync().GetAwaiter().GetResult();
                // Both 404 and 204 map to null, so callers cannot tell an unknown bag from an
                // expired one.
                if (response.StatusCode == HttpStatusCode.NotFound || response.StatusCode == HttpStatusCode.NoContent)
                {
                    return null;
                }

                if (!response.IsSuccessStatusCode)
                {
                    throw new ApplicationException(content);
                }

                // When GetResult yields null, the null-conditional access returns null instead of
                // throwing.
                return Jalvitor.Integration.Core.Web.HttpServiceResponse.GetResult<PropertyBag>(content)?.Content;
            }
        }

        public void DeletePropertyBag(Guid Id)
        {
            // Blocks on the async call and turns a failed result into an exception carrying the
            // service's message.
            var result = this.DeletePropertyBagAsync(Id).GetAwaiter().GetResult();
            if (result.HasFailed)
            {
                throw new ApplicationException(result.Message);
            }
        }

        public async Task<HttpServiceResult> DeletePropertyBagAsync(Guid Id)
        {
            // No exception is thrown on a failed status here; the caller must inspect the returned
            // status and body.
            using (HttpResponseMessage response = await this.httpTools.Client.DeleteAsync($"?environment={this._environment}&id={Id}"))
            {
                return new HttpServiceResult
                {
                    Message = await response.Content.ReadAsStringAsync(),
                    StatusCode = response.StatusCode
                };
            }
        }

        public async Task<PropertyBagServiceResult> FetchProperties(PropertyBagAliasSearch search)
        {
            // A null alias or property type is sent as an empty, escaped value; CreatedById is
            // written into the query unescaped.
            using (HttpResponseMessage response = await this.httpTools.Client.GetAsync($"?environment={this._environment}&alias={Uri.EscapeDataString(search.Alias ?? String.Empty)}&propertyType={Uri.EscapeDataString(search.PropertyType ?? String.Empty)}&createdById={search.CreatedById}"))
            {
                var content = await response.Content.ReadAsStringAsync();
                // A search with no matches returns null rather than an empty result, so callers
                // must check for null.
                if (response.StatusCode == HttpStatusCode.NotFound || response.StatusCode == HttpStatusCode.NoContent)
                {
                    return null;
                }

                if (!response.IsSuccessStatusCode)
                {
                    throw new ApplicationException(content);
                }

                return Jalvitor.Integration.Core.Web.HttpServiceResponse.GetResult<PropertyBagServiceResult>(content);
            }
        }

        public void Dispose()
        {
            // Each field is nulled after disposal, so calling Dispose a second time does nothing.
            if (null != this._client)
            {
                this._client.Dispose();
                this._client = null;
            }

            if (null != this.httpTools)
            {
                this.httpTools.Dispose();
                this.httpTools = null;
            }
        }
    }
}
