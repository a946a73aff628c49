/*
 * Keeps marketing campaign (UTM) codes. It reads them from a link's query string, saves them as
 * JSON under the single preferences key LocalSettingsKeys.UTM_CODE, and turns the saved copy back
 * into name and value pairs for API payloads. Every reader goes through GetUTMCodeFromPreferences,
 * so the saved JSON is the only state the codes share. SaveUTMCodes and ResetUtmCodeSourceAsync
 * are the writers.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Models.Enrollment.Enumerations;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.Core.Models.Marketing;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Jalvitor.Udb.Models;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Jalvitor.Udb.Mobile.Core.Utilities.Constants.SecureStorageKeys;

namespace Jalvitor.Udb.Mobile.Core.Services.General
{
    public sealed class UtmCodeService : IUtmCodeService
    {
        private ProductEnum _product;
        private ProductTypeEnum _producttype;
        private readonly IPreferencesService _preferencesService;
        private readonly INavigationService _navigationService;
        private readonly IApplicationProperties _applicationProperties;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public UtmCodeService(IPreferencesService preferencesService, INavigationService navigationService, IApplicationProperties applicationProperties)
        {
            _preferencesService = preferencesService;
            _navigationService = navigationService;
            _applicationProperties = applicationProperties;
        }

        public string ProductName { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public string PathToNavigate { [MethodImpl(MethodImplOptions.NoInlining)] get; }

        public ProductEnum Product
        {
            get => _product;
            set
            {
                _product = value;
            }
        }

        public ProductTypeEnum ProductType
        {
            get => _producttype;
            set
            {
                _producttype = value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SaveUTMCodes(UTMCodeExtension utmCode)
        {
            // The write's task is discarded, so the call returns before the value is stored and
            // any failure of the write goes unobserved here.
            _ = _preferencesService.SetStringAsync(LocalSettingsKeys.UTM_CODE, JsonConvert.SerializeObject(utmCode));
        }


        /// <summary>
        /// Reads the campaign codes from the link's query (the names the codes carry in JSON, and
        /// "products"); the link is handed back as it came.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Tuple<Uri, UTMCodeExtension> GetAndParseUtmCodes(Uri uri)
        {
            var values = new JObject();
            // TrimStart drops the leading '?', and RemoveEmptyEntries skips the empty pieces that
            // an empty query or a doubled '&' leaves.
            foreach (var pair in uri.Query.TrimStart('?').Split('&', StringSplitOptions.RemoveEmptyEntries))
            {
                // Limiting the split to two parts keeps any later '=' inside the value.
                var parts = pair.Split('=', 2);
                // '+' becomes a space before unescaping, so "utm_medium=app+x%2B" gives "app x+".
                // A key without '=' gets an empty value, and a repeated key keeps its last value.
                values[Uri.UnescapeDataString(parts[0].Replace('+', ' '))] = parts.Length > 1 ? Uri.UnescapeDataString(parts[1].Replace('+', ' ')) : string.Empty;
            }

            // ToObject matches keys to properties by their JSON names, and keys with no matching
            // property are ignored.
            return Tuple.Create(uri, values.ToObject<UTMCodeExtension>());
        }

        /// <summary>
        /// The codes SaveUTMCodes kept; null when none were saved.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public UTMCodeExtension GetUTMCodeFromPreferences()
        {
            // The string.Empty default is what sends a missing key into the null branch below.
            var saved = _preferencesService.Get(LocalSettingsKeys.UTM_CODE, string.Empty);
            return string.IsNullOrEmpty(saved) ? null : JsonConvert.DeserializeObject<UTMCodeExtension>(saved);
        }

        /// <summary>
        /// Each saved code that has a value, named as it travels in JSON.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<UtmCode> GetUTMCodesForAPIPayload()
        {
            var utmCode = GetUTMCodeFromPreferences();
            if (utmCode is null)
                return new List<UtmCode>();

            // Reflects over UTMCode's public properties and reads each one from the saved object.
            // The name comes from the JsonProperty attribute when present, otherwise from the
            // property name. A non-string value becomes null through as and is dropped along with
            // the empty ones. The order follows GetProperties, which .NET does not promise.
            return typeof(UTMCode).GetProperties()
                .Select(property => new UtmCode { Code = property.GetCustomAttribute<JsonPropertyAttribute>()?.PropertyName ?? property.Name, Value = property.GetValue(utmCode) as string })
                .Where(code => !string.IsNullOrEmpty(code.Value))
                .ToList();
        }

        /// <summary>
        /// The payload's codes as one query string ("utm_source=mail&amp;utm_medium=app").
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetUTMCodesForAPIPayloadToString()
            => string.Join("&", GetUTMCodesForAPIPayload().Select(code => $"{code.Code}={Uri.EscapeDataString(code.Value)}"));

        /// <summary>
        /// The codes added on to the campaign's utm_ codes: the ones whose names break that prefix
        /// (hem, experience_id, identity and the click ids).
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<UtmCode> GetUTMCodesToAppend()
            => GetUTMCodesForAPIPayload().Where(code => !code.Code.StartsWith("utm_", StringComparison.Ordinal)).ToList();

        /// <summary>
        /// Goes to the page the codes point at; nothing to do without one.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Task NavigateAsync(bool isDeepLinkEnrollPage)
            => string.IsNullOrEmpty(PathToNavigate) ? Task.CompletedTask : _navigationService.NavigateToAsync(PathToNavigate);

        public bool IsCustomerComingFromMobileApp { get; set; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Task ResetUtmCodeSourceAsync()
        {
            // Clears only UTMSource and writes the other codes back; with nothing saved, no write
            // happens. Unlike SaveUTMCodes, this returns the write's task, so callers can await
            // it.
            var utmCode = GetUTMCodeFromPreferences();
            if (utmCode == null)
                return Task.CompletedTask;
            utmCode.UTMSource = null;
            return _preferencesService.SetStringAsync(LocalSettingsKeys.UTM_CODE, JsonConvert.SerializeObject(utmCode));
        }
    }
}
