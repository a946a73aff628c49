/*
 * Fetches and updates configuration data over HTTP. Each public method opens its own UdbClient and
 * sends one GET or POST to a fixed route. It reads the reply body as text, deserializes it into a
 * UdbResponse envelope of the method's result type, and hands that envelope to
 * RaiseIfErrorElseResult for the return value. Most routes sit under UdbEnvironment.AuthEnv with
 * the udb/configuration/ prefix. GetPublicFeatureFlags, and GetSettings when login is true, use
 * UdbEnvironment.LoginApiUrl with the api/configuration/ prefix instead.
 */
using Jalvitor.Udb.Client.Models;
using Jalvitor.Udb.Client.Models.Base;
using Jalvitor.Udb.Client.Services.Base;
using Jalvitor.Udb.Models;
using Jalvitor.Udb.Models.Configuration;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using System.Threading;
using Newtonsoft.Json;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Client.Services.Implementation
{
	/// <summary>
	/// Service for configuration/settings
	/// </summary>
	public sealed class UdbConfigurationService : UdbServiceBase, IUdbConfigurationService
	{
	    /// <summary>
	    /// The manager service is only forwarded to UdbServiceBase; nothing in this class reads it.
	    /// </summary>
	    public UdbConfigurationService(IUdbManagerService udbManagerService) : base(udbManagerService)
	    {
	    }

		/// <summary>
		/// Path prefixes are joined to the host value by plain string concatenation with no
		/// separator added, so the host and prefix must meet exactly as written. BaseAuth follows
		/// AuthEnv and BaseOlb follows LoginApiUrl.
		/// </summary>
		private const string BaseAuth = "udb/configuration/";
		private const string BaseOlb = "api/configuration/";

		#region Configuration/Settings

		/// <summary>
		/// Add new routing numbers to the allowed list
		/// </summary>
		/// <param name="routingNumbers"></param>
		/// <param name="cancellationToken"></param>
		/// <returns>true on success</returns>
		public async Task<bool> AddAllowedRoutingNumbers(IEnumerable<string> routingNumbers,
			CancellationToken cancellationToken = default(CancellationToken))
		{
			// A new client is created for each call and disposed when the block ends, after the
			// awaited reply has been read into a string.
			using (var client = new UdbClient())
			{
				// The routing numbers go out as a JSON array body; a null sequence serializes to
				// the JSON literal null rather than failing here.
				var content = new StringContent(
					JsonConvert.SerializeObject(routingNumbers),
					System.Text.Encoding.UTF8,
					"application/json");
				var response = await client.PostAsync(UdbEnvironment.AuthEnv + BaseAuth + "routingnumbers/allow/add", content, cancellationToken);
				// The cancellation token covers the POST only, because the body is read with the
				// overload that takes none. The body is deserialized whatever the HTTP status code
				// is, so only the envelope's contents reach RaiseIfErrorElseResult.
				var raw = await response.Content.ReadAsStringAsync();
				UdbResponse<bool> result = JsonConvert.DeserializeObject<UdbResponse<bool>>(raw);
				return RaiseIfErrorElseResult(result);
			}
		}

		/// <summary>
		/// Get the feature flag configuration
		/// </summary>
		/// <param name="cancellationToken"></param>
		/// <returns>List of feature flags</returns>
		public async Task<List<FeatureFlag>> GetFeatureFlags(CancellationToken cancellationToken = default(CancellationToken))
		{
			using (var client = new UdbClient())
			{
				// Same read path as the POST above but with no request body: one GET, then the
				// envelope is unwrapped into the flag list.
				var response = await client.GetAsync(UdbEnvironment.AuthEnv + BaseAuth + "featureflags", cancellationToken);
				var raw = await response.Content.ReadAsStringAsync();
				UdbResponse<List<FeatureFlag>> result = JsonConvert.DeserializeObject<UdbResponse<List<FeatureFlag>>>(raw);
				return RaiseIfErrorElseResult(result);
			}
		}

		/// <summary>
		/// Get the IDP configuration settings
		/// </summary>
		/// <param name="cancellationToken"></param>
		/// <returns>List of IDPConfig objects</returns>
		public async Task<List<IDPConfig>> GetIdpConfig(CancellationToken cancellationToken = default(CancellationToken))
		{
			using (var client = new UdbClient())
			{
				var response = await client.GetAsync(UdbEnvironment.AuthEnv + BaseAuth + "idp", cancellationToken);
				var raw = await response.Content.ReadAsStringAsync();
				UdbResponse<List<IDPConfig>> result = JsonConvert.DeserializeObject<UdbResponse<List<IDPConfig>>>(raw);
				return RaiseIfErrorElseResult(result);
			}
		}

		/// <summary>
		/// Get the list of allowed routing numbers
		/// </summary>
		/// <param name="cancellationToken"></param>
		/// <returns>list of authorized routing numbers</returns>
		public async Task<IEnumerable<string>> GetListOfAllowedRoutingNumbers(
			CancellationToken cancellationToken = default(CancellationToken))
		{
			using (var client = new UdbClient())
			{
				// The allow list is read from the same routingnumbers/allow path that
				// AddAllowedRoutingNumbers extends with /add.
				var response = await client.GetAsync(UdbEnvironment.AuthEnv + BaseAuth + "routingnumbers/allow", cancellationToken);
				var raw = await response.Content.ReadAsStringAsync();
				UdbResponse<IEnumerable<string>> result = JsonConvert.DeserializeObject<UdbResponse<IEnumerable<string>>>(raw);
				return RaiseIfErrorElseResult(result);
			}
		}

		/// <summary>
		/// Gets all the settings that matches the substring provide
		/// </summary>
		/// <param name="name"></param>
		/// <param name="login"></param>
		public async Task<List<Jalvitor.Udb.Models.Configuration.Settings>> GetSettings(string name, bool login = false, CancellationToken cancellationToken = default(CancellationToken))
		{
			using (var client = new UdbClient())
			{
				// The login flag picks both host and prefix, and name is appended verbatim with no
				// escaping. For example, name Timeout with login false builds AuthEnv +
				// udb/configuration/settings/Timeout, while login true builds LoginApiUrl +
				// api/configuration/settings/Timeout.
				string url = login ? UdbEnvironment.LoginApiUrl + BaseOlb + "settings/" + name : UdbEnvironment.AuthEnv + BaseAuth + "settings/" + name;
				var response = await client.GetAsync(url, cancellationToken);
				var raw = await response.Content.ReadAsStringAsync();
				UdbResponse<List<Jalvitor.Udb.Models.Configuration.Settings>> result = JsonConvert.DeserializeObject<UdbResponse<List<Jalvitor.Udb.Models.Configuration.Settings>>>(raw);
				return RaiseIfErrorElseResult(result);
			}
		}

		#endregion
	

        /// <summary>
        /// Gets the security questions a user may choose from.
        /// </summary>
        public async Task<IEnumerable<string>> GetAvailableSecurityQuestions(CancellationToken cancellationToken)
        {
            using (var client = new UdbClient())
            {
                // Built like GetListOfAllowedRoutingNumbers: a GET whose envelope wraps a sequence
                // of strings.
                var response = await client.GetAsync(UdbEnvironment.AuthEnv + BaseAuth + "securityquestions", cancellationToken);
                var raw = await response.Content.ReadAsStringAsync();
                UdbResponse<IEnumerable<string>> result = JsonConvert.DeserializeObject<UdbResponse<IEnumerable<string>>>(raw);
                return RaiseIfErrorElseResult(result);
            }
        }

        /// <summary>
        /// Gets the questions offered for person-to-person payments.
        /// </summary>
        public async Task<IEnumerable<string>> GetPtoPQuestions(CancellationToken cancellationToken)
        {
            using (var client = new UdbClient())
            {
                // Same shape as GetAvailableSecurityQuestions, differing only in the ptopquestions
                // route.
                var response = await client.GetAsync(UdbEnvironment.AuthEnv + BaseAuth + "ptopquestions", cancellationToken);
                var raw = await response.Content.ReadAsStringAsync();
                UdbResponse<IEnumerable<string>> result = JsonConvert.DeserializeObject<UdbResponse<IEnumerable<string>>>(raw);
                return RaiseIfErrorElseResult(result);
            }
        }

        /// <summary>
        /// Gets the public feature flags (no user scope), from the login host like the login
        /// settings.
        /// </summary>
        public async Task<List<FeatureFlag>> GetPublicFeatureFlags(CancellationToken cancellationToken)
        {
            using (var client = new UdbClient())
            {
                // Unlike GetFeatureFlags, this uses the login host with the api/configuration/
                // prefix, the same pair GetSettings picks when login is true.
                var response = await client.GetAsync(UdbEnvironment.LoginApiUrl + BaseOlb + "featureflags", cancellationToken);
                var raw = await response.Content.ReadAsStringAsync();
                UdbResponse<List<FeatureFlag>> result = JsonConvert.DeserializeObject<UdbResponse<List<FeatureFlag>>>(raw);
                return RaiseIfErrorElseResult(result);
            }
        }

        /// <summary>
        /// Gets the settings grouped by their settings type.
        /// </summary>
        public async Task<List<Jalvitor.Udb.Models.Configuration.Settings>> GetSettingsBySettingsType(CancellationToken cancellationToken)
        {
            using (var client = new UdbClient())
            {
                // The bytype segment sits where GetSettings places its name, so GetSettings called
                // with name bytype and login false builds this same URL.
                var response = await client.GetAsync(UdbEnvironment.AuthEnv + BaseAuth + "settings/bytype", cancellationToken);
                var raw = await response.Content.ReadAsStringAsync();
                UdbResponse<List<Jalvitor.Udb.Models.Configuration.Settings>> result = JsonConvert.DeserializeObject<UdbResponse<List<Jalvitor.Udb.Models.Configuration.Settings>>>(raw);
                return RaiseIfErrorElseResult(result);
            }
        }
    }
}
