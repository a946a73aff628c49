using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;

using Newtonsoft.Json;

using Jalvitor.Integration.Core;

namespace Jalvitor.Properties.Services
{
    /// <summary>
    /// Reads and writes properties per environment and package through the property web service.
    /// Reads are cached for cacheLifeInSeconds in a static cache shared by every instance in the
    /// process.
    /// </summary>
    public sealed class PropertyService : IPropertyService, IDisposable
    {
        public string connectionString { get; private set; }
        public string environment { get; set; }

        private string _environment;
        private string _host;

        private HttpClient _client;
        private HttpTools httpTools;

        private static double _cacheLifeInSeconds = 300;
        /// <summary>
        /// Keyed by environment, then by package. Each entry holds the UTC fetch time and the
        /// property list sorted by name.
        /// </summary>
        private static IDictionary<string, IDictionary<string, KeyValuePair<DateTime, IList<Property>>>> environmentPackagePropertyCache = new Dictionary<string, IDictionary<string, KeyValuePair<DateTime, IList<Property>>>>();

        public PropertyService(string url)
        {
            this._environment = Environment.GetEnvironmentVariable("AXOSCORE_PROPERTYSERVICE_ENVIRONMENT") ?? ServiceProvider.instance().Current;
            this._host = Environment.GetEnvironmentVariable("AXOSCORE_PROPERTYSERVICE_HOST") ?? Environment.MachineName.ToLower();

            this.connectionString = Environment.GetEnvironmentVariable("AXOSCORE_PROPERTYSERVICE_CONNECTION_STRING");

            this.httpTools = new HttpTools(url);
        }

        /// <summary>
        /// The url constructor runs first; this one then overrides its environment, so env wins
        /// even when the environment variable is set.
        /// </summary>
        public PropertyService(string env, string url) : this(url)
        {
            this._environment = env;
        }

        public async Task<IList<Property>> GetProperties(string package, bool includeDeleted = false)
        {
            // The per-environment map is created the first time an environment is read.
            IDictionary<string, KeyValuePair<DateTime, IList<Property>>> packagePropertyCache = environmentPackagePropertyCache.ContainsKey(this._environment) ? environmentPackagePropertyCache[this._environment] : null;

            if (packagePropertyCache == null)
            {
                environmentPackagePropertyCache.Add(this._environment, packagePropertyCache = new Dictionary<string, KeyValuePair<DateTime, IList<Property>>>());
            }

            KeyValuePair<DateTime, IList<Property>> dateProperties = packagePropertyCache.ContainsKey(package) ? packagePropertyCache[package] : new KeyValuePair<DateTime, IList<Property>>();
            // A missing entry has a Key of DateTime.MinValue, which has always expired, so it
            // forces a fetch. Example: an entry fetched at 10:00:00 UTC with a 300 s life is
            // served from cache until 10:05:00.
            if (dateProperties.Key == null || dateProperties.Key.AddSeconds(cacheLifeInSeconds) < DateTime.UtcNow)
            {
                using (HttpResponseMessage response = await this.httpTools.Client.GetAsync($"?environment={this._environment}&package={package}&includeDeleted={includeDeleted}"))
                {
                    IList<Property> p;
                    if (response.IsSuccessStatusCode)
                    {
                        p = Jalvitor.Integration.Core.Web.HttpServiceResponse.GetResult<IList<Property>>(await response.Content.ReadAsStringAsync());
                    }
                    else
                    {
                        // A failed status throws with the response body and leaves any cached
                        // entry untouched.
                        throw new ApplicationException(await response.Content.ReadAsStringAsync());
                    }
                    
                    // A null result is not cached. The expired entry is returned if one exists,
                    // otherwise null.
                    if (null != p)
                    {
                        // Stored sorted by PropertyName, so callers get a name-ordered list
                        // whether or not it came from cache.
                        dateProperties = new KeyValuePair<DateTime, IList<Property>>(DateTime.UtcNow, p.OrderBy(o => o.PropertyName).ToList());
                        packagePropertyCache[package] = dateProperties;
                    }
                }
            }
            
            return dateProperties.Value;
        }

        /// <summary>
        /// Static, so a change affects every instance. Expiry is checked on read, so it also
        /// applies to entries already cached.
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
            var guid = Guid.NewGuid();
            // The id is generated here and passed in the query string; the returned Guid is that
            // same id.
            await this.httpTools.Client.PostAsync($"?environment={this._environment}&id={guid}", new StringContent(JsonConvert.SerializeObject(new Property
            {
                Package = package,
                PropertyName = propertyName,
                PropertyValue = propertyValue,
                CreatedByUser = createdByUser
            }), System.Text.Encoding.UTF8, "application/json"));

            // Dropping the package from this environment's cache makes the next GetProperties
            // refetch it.
            var packagePropertyCache = environmentPackagePropertyCache.ContainsKey(this._environment) ? environmentPackagePropertyCache[this._environment] : null;
            if (packagePropertyCache != null)
            {
                packagePropertyCache.Remove(package);
            }

            return guid;
        }

        public async Task UpdateProperty(Guid id, string package, string propertyName, string propertyValue, string updatedByUser)
        {
            // The updating user is sent in CreatedByUser.
            await this.httpTools.Client.PutAsync($"?environment={this._environment}&id={id}", new StringContent(JsonConvert.SerializeObject(new Property
            {
                Id = id,
                Package = package,
                PropertyName = propertyName,
                PropertyValue = propertyValue,
                CreatedByUser = updatedByUser
            }), System.Text.Encoding.UTF8, "application/json"));

            var packagePropertyCache = environmentPackagePropertyCache.ContainsKey(this._environment) ? environmentPackagePropertyCache[this._environment] : null;
            if (packagePropertyCache != null)
            {
                packagePropertyCache.Remove(package);
            }
        }

        public void Dispose()
        {
            if (null != this._client)
            {
                this._client.Dispose();
                this._client = null;
            }
        }
    }
}
