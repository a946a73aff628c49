/*
 * Reads and writes named properties held by a remote HTTP property service, scoping every request
 * to one environment through query strings on the HttpTools base URL. GetProperties keeps a static
 * cache shared by all instances, keyed by environment and then package; each entry carries its UTC
 * fetch time and expires after cacheLifeInSeconds. Writes evict the written package after a
 * successful reply, and deletes drop the environment's whole cache. Reads other than GetProperties
 * and GetProperty always go to the service, and most synchronous methods block on async calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;

using Newtonsoft.Json;

using Jalvitor.Integration.Core;
using Jalvitor.Integration.Core.DTOs;

namespace Jalvitor.Properties.Services
{
    public sealed class PropertyService : IPropertyService, IDisposable
    {
        public string connectionString { get; private set; }
        public string environment { get; set; }

        private string _environment;
        private string _host;

        private HttpClient _client;
        private HttpTools httpTools;

        /// <summary>
        /// Five minutes by default; it is static, so a change through cacheLifeInSeconds affects
        /// every instance.
        /// </summary>
        private static double _cacheLifeInSeconds = 300;
        /// <summary>
        /// Maps environment to package to a pair of UTC fetch time and properties sorted by name;
        /// access is guarded by locking this outer dictionary.
        /// </summary>
        private static IDictionary<string, IDictionary<string, KeyValuePair<DateTime, IList<Property>>>> environmentPackagePropertyCache = new Dictionary<string, IDictionary<string, KeyValuePair<DateTime, IList<Property>>>>();

        public PropertyService(string url)
        {
            // When their variables are unset, the environment falls back to ServiceProvider's
            // current value and the host to the lowercase machine name.
            this._environment = Environment.GetEnvironmentVariable("AXOSCORE_PROPERTYSERVICE_ENVIRONMENT") ?? ServiceProvider.instance().Current;
            this._host = Environment.GetEnvironmentVariable("AXOSCORE_PROPERTYSERVICE_HOST") ?? Environment.MachineName.ToLower();

            this.connectionString = Environment.GetEnvironmentVariable("AXOSCORE_PROPERTYSERVICE_CONNECTION_STRING");

            this.httpTools = new HttpTools(url);
        }

        public PropertyService(string env, string url) : this(url)
        {
            // This runs after the chained constructor, so an explicit env overrides the
            // environment variable.
            this._environment = env;
        }

        public async Task<IList<Property>> GetProperties(string package, bool includeDeleted = false)
        {
            IDictionary<string, KeyValuePair<DateTime, IList<Property>>> packagePropertyCache;
            KeyValuePair<DateTime, IList<Property>> dateProperties;
            // Looking up or creating the environment's package map happens under the lock, but the
            // HTTP call below runs outside it, so two callers can fetch the same package at once
            // and the later store wins.
            lock (environmentPackagePropertyCache)
            {
                packagePropertyCache = environmentPackagePropertyCache.ContainsKey(this._environment) ? environmentPackagePropertyCache[this._environment] : null;

                if (packagePropertyCache == null)
                {
                    environmentPackagePropertyCache.Add(this._environment, packagePropertyCache = new Dictionary<string, KeyValuePair<DateTime, IList<Property>>>());
                }

                // includeDeleted skips the cache: the default pair has DateTime.MinValue as its
                // key, which is always expired, and a null value.
                dateProperties = !includeDeleted && packagePropertyCache.ContainsKey(package) ? packagePropertyCache[package] : new KeyValuePair<DateTime, IList<Property>>();
            }
            // Example: an entry stored at 10:00:00 UTC with a 300-second life is reused until
            // 10:05:00 and refetched after that.
            if (dateProperties.Key == null || dateProperties.Key.AddSeconds(cacheLifeInSeconds) < DateTime.UtcNow)
            {
                using (HttpResponseMessage response = await this.httpTools.Client.GetAsync($"?environment={this._environment}&package={Uri.EscapeDataString(package)}&includeDeleted={includeDeleted}"))
                {
                    IList<Property> p;
                    // A failure status throws, with the response body as the message.
                    if (response.IsSuccessStatusCode)
                    {
                        p = Jalvitor.Integration.Core.Web.HttpServiceResponse.GetResult<IList<Property>>(await response.Content.ReadAsStringAsync());
                    }
                    else
                    {
                        throw new ApplicationException(await response.Content.ReadAsStringAsync());
                    }
                    
                    // A null result stores nothing and leaves dateProperties unchanged, so the
                    // method returns the expired cached list if there was one, or null.
                    if (null != p)
                    {
                        // Sorted by name before caching; the sort is stable, so properties with
                        // equal names keep the server's order.
                        dateProperties = new KeyValuePair<DateTime, IList<Property>>(DateTime.UtcNow, p.OrderBy(o => o.PropertyName).ToList());
                        // Only default reads are cached, so lists that include deleted properties
                        // never replace the normal entry.
                        if (!includeDeleted)
                        {
                            lock (environmentPackagePropertyCache)
                            {
                                packagePropertyCache[package] = dateProperties;
                            }
                        }
                    }
                }
            }
            
            return dateProperties.Value;
        }

        /// <summary>
        /// Expiry is computed at read time, so changing this at once lengthens or shortens the life
        /// of entries already cached.
        /// </summary>
        public static double cacheLifeInSeconds
        {
            get
            {
                return _cacheLifeInSeconds;
            }
            set
            {
                _cacheLifeInSeconds = value;
            }
        }

        public async Task<Guid> CreateProperty(string package, string propertyName, string propertyValue, string createdByUser)
        {
            // The id is generated on the client and sent in the query; the JSON body carries no
            // id.
            var guid = Guid.NewGuid();
            using (HttpResponseMessage response = await this.httpTools.Client.PostAsync($"?environment={this._environment}&id={guid}", new StringContent(JsonConvert.SerializeObject(new Property
            {
                Package = package,
                PropertyName = propertyName,
                PropertyValue = propertyValue,
                CreatedByUser = createdByUser
            }), System.Text.Encoding.UTF8, "application/json")))
            {
                if (!response.IsSuccessStatusCode)
                {
                    throw new ApplicationException(await response.Content.ReadAsStringAsync());
                }
            }

            // Reached only after a success status, since a failure throws first; the next
            // GetProperties for this package refetches.
            this.ForgetPackage(package);

            return guid;
        }

        /// <summary>
        /// updatedByUser is sent in CreatedByUser, the only user field Property offers for writes.
        /// </summary>
        public async Task UpdateProperty(Guid id, string package, string propertyName, string propertyValue, string updatedByUser)
        {
            using (HttpResponseMessage response = await this.httpTools.Client.PutAsync($"?environment={this._environment}&id={id}", new StringContent(JsonConvert.SerializeObject(new Property
            {
                Id = id,
                Package = package,
                PropertyName = propertyName,
                PropertyValue = propertyValue,
                CreatedByUser = updatedByUser
            }), System.Text.Encoding.UTF8, "application/json")))
            {
                if (!response.IsSuccessStatusCode)
                {
                    throw new ApplicationException(await response.Content.ReadAsStringAsync());
                }
            }

            this.ForgetPackage(package);
        }

        public IList<string> GetPackages(bool includeDeleted = false)
        {
            // Built from the uncached full list; Distinct is case-sensitive, so package names that
            // differ only in case appear separately.
            return this.GetAllProperties(includeDeleted).Select(o => o.Package).Distinct().OrderBy(o => o).ToList();
        }

        public IList<Property> GetAllProperties(bool includeDeleted = false)
        {
            return this.FetchProperties($"?environment={this._environment}&includeDeleted={includeDeleted}");
        }

        public IList<Property> GetPropertiesForPackage(string package, bool includeDeleted = false)
        {
            // Unlike GetProperties, this always calls the service and orders results newest first
            // instead of by name.
            return this.FetchProperties($"?environment={this._environment}&package={Uri.EscapeDataString(package)}&includeDeleted={includeDeleted}");
        }

        public Property GetProperty(string package, string propertyName)
        {
            // Blocks on the cached read; among duplicate names, the first match after the name
            // sort wins.
            var properties = this.GetProperties(package).GetAwaiter().GetResult();
            // Null when the package has no properties or no name matches, ignoring case.
            return properties?.FirstOrDefault(o => String.Equals(o.PropertyName, propertyName, StringComparison.OrdinalIgnoreCase));
        }

        public Property AddProperty(Property property)
        {
            // Keeps an id the caller chose; Guid.Empty gets a new one.
            var id = property.Id == Guid.Empty ? Guid.NewGuid() : property.Id;
            return this.SendProperty(HttpMethod.Post, id, property);
        }

        public Property UpdateProperty(Property property)
        {
            // Sends the id as given, including Guid.Empty.
            return this.SendProperty(HttpMethod.Put, property.Id, property);
        }

        public void DeleteProperty(Guid Id, string deletedByUser)
        {
            // Throws with the service message when the delete result reports failure;
            // DeletePropertyAsync on its own returns the result without throwing.
            ThrowIfFailed(this.DeletePropertyAsync(Id, deletedByUser).GetAwaiter().GetResult());
        }

        public Task<HttpServiceResult> DeletePropertyAsync(Guid id, string deletedByUser)
        {
            // A null user is sent as an empty string; unlike HardDeletePropertyAsync, this query
            // carries no hardDelete flag.
            return this.DeleteAsync($"?environment={this._environment}&id={id}&deletedByUser={Uri.EscapeDataString(deletedByUser ?? String.Empty)}");
        }

        public void HardDeleteProperty(Guid Id)
        {
            ThrowIfFailed(this.HardDeletePropertyAsync(Id).GetAwaiter().GetResult());
        }

        public Task<HttpServiceResult> HardDeletePropertyAsync(Guid id)
        {
            return this.DeleteAsync($"?environment={this._environment}&id={id}&hardDelete=true");
        }

        /// <summary>
        /// Uncached read, sorted by created date desc. A failed status throws with the body.
        /// </summary>
        private IList<Property> FetchProperties(string query)
        {
            using (HttpResponseMessage response = this.httpTools.Client.GetAsync(query).GetAwaiter().GetResult())
            {
                var content = response.Content.ReadAsStringAsync().GetAwaiter().GetResult();
                if (!response.IsSuccessStatusCode)
                {
                    throw new ApplicationException(content);
                }

                // A null result becomes an empty list rather than null.
                var p = Jalvitor.Integration.Core.Web.HttpServiceResponse.GetResult<IList<Property>>(content) ?? new List<Property>();
                return p.OrderByDescending(o => o.CreatedDate).ToList();
            }
        }

        /// <summary>
        /// Posts or puts the property under id and returns the stored property the service
        /// replies with, or the sent one with its id when the reply has none.
        /// </summary>
        private Property SendProperty(HttpMethod method, Guid id, Property property)
        {
            // Writes the id into the caller's object, so the body and the query agree and the
            // caller sees the id that was used.
            property.Id = id;
            var request = new HttpRequestMessage(method, $"?environment={this._environment}&id={id}")
            {
                Content = new StringContent(JsonConvert.SerializeObject(property), System.Text.Encoding.UTF8, "application/json")
            };

            Property stored;
            using (request)
            using (HttpResponseMessage response = this.httpTools.Client.SendAsync(request).GetAwaiter().GetResult())
            {
                var content = response.Content.ReadAsStringAsync().GetAwaiter().GetResult();
                if (!response.IsSuccessStatusCode)
                {
                    throw new ApplicationException(content);
                }

                stored = Jalvitor.Integration.Core.Web.HttpServiceResponse.GetResult<Property>(content) ?? property;
            }

            // Evicts only after success; a failure throws above and leaves the cache as it was.
            this.ForgetPackage(property.Package);
            return stored;
        }

        private async Task<HttpServiceResult> DeleteAsync(string query)
        {
            // There is no status check here: the cache is dropped and a result is returned even
            // for a failed delete, leaving the decision to ThrowIfFailed or the caller.
            using (HttpResponseMessage response = await this.httpTools.Client.DeleteAsync(query))
            {
                // The deleted property's package is unknown here, so the environment's whole
                // cache is dropped.
                environmentPackagePropertyCache.Remove(this._environment);
                return new HttpServiceResult
                {
                    Message = await response.Content.ReadAsStringAsync(),
                    StatusCode = response.StatusCode
                };
            }
        }

        private void ForgetPackage(string package)
        {
            // Does nothing for a null package or when this environment has no map yet.
            lock (environmentPackagePropertyCache)
            {
                var packagePropertyCache = environmentPackagePropertyCache.ContainsKey(this._environment) ? environmentPackagePropertyCache[this._environment] : null;
                if (packagePropertyCache != null && package != null)
                {
                    packagePropertyCache.Remove(package);
                }
            }
        }

        private static void ThrowIfFailed(HttpServiceResult result)
        {
            if (result.HasFailed)
            {
                throw new ApplicationException(result.Message);
            }
        }

        public void Dispose()
        {
            // Fields are set to null after disposal, so a second Dispose is a no-op.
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
