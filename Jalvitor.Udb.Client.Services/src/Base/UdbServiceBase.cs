/*
 * Takes a one-time, filtered copy of the current HTTP request's headers and keeps it on the
 * manager's shared factory. It also adds or removes a form-data Content-Type on the factory's
 * shared HttpClient default headers. EnsureHeaders does nothing once Factory.Headers is set, so
 * the first call through any instance fixes the copy for all later ones. A form-data value added
 * by SetContentTypeAsFormData goes on every later request from that client until
 * RemoveContentTypeFormData runs.
 */
using System;
using System.Net.Http;
using Newtonsoft.Json;
using System.Net.Http.Headers;
using System.Collections.Generic;
using System.Linq;
using Jalvitor.Integration.Core.Extensions;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Client.Services.Base
{
    public partial class UdbServiceBase
    {
        #region Constructor
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected UdbServiceBase(IUdbManagerService udbManagerService)
        {
            _udbManagerService = udbManagerService;
        }
        #endregion

        #region Private
        private readonly IUdbManagerService _udbManagerService;

        private static readonly object _headersLock = new object();

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void EnsureHeaders()
        {
            // If headers come from the cache, exit
            if (_udbManagerService.Factory.Headers != null) return;

            // The lock is static, so all instances share it. The check is repeated inside because
            // another thread may have filled the headers while this one waited.
            lock (_headersLock)
            {
                // If headers come from the cache, exit
                if (_udbManagerService.Factory.Headers != null) return;

                // Instantiate headers
                var headersFromCache = new Dictionary<string, IEnumerable<string>>();

                // Copy headers from collection to cache
                foreach (var item in _udbManagerService.HttpContextAccessor.HttpContext.Request.Headers)
                {
                    // Names are lowercased before matching, so "X-Trace" and "x-trace" both match
                    // a definition and get the same lowercase key; TryAdd keeps the first and
                    // ignores the second.
                    var itemKey = item.Key.ToLower();

                    // A header is kept only when its name equals one of the definitions.
                    if (!_udbManagerService.Services.Base.HeaderDefinitions().Exists(c => c.ToLower() == itemKey)) continue;

                    headersFromCache.TryAdd(itemKey, item.Value.ToArray().ToList().ConvertAll(c => c));
                }

                // Assign new values to instance
                _udbManagerService.Factory.Headers = headersFromCache.ToDictionary(d => d.Key, d => d.Value);
            }
        }
       
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetContentTypeAsFormData()
        {
            _udbManagerService.Factory.HttpClient.Value.DefaultRequestHeaders.TryAddWithoutValidation(HeaderName.ContentType.ToLower(), ContentType.FormData);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RemoveContentTypeFormData()
        {
            if (!_udbManagerService.Factory.HttpClient.Value.DefaultRequestHeaders.Contains(HeaderName.ContentType.ToLower())) return;

            var headers = _udbManagerService.Factory.HttpClient.Value.DefaultRequestHeaders.Where(obj => obj.Key == HeaderName.ContentType.ToLower()).ToList();

            var contentType = headers.Any() ? headers.First().Value : Array.Empty<string>();

            // Only a form-data value leads to removal, so a Content-Type of, say, application/json
            // stays in place. A match removes every value stored under that name.
            if (!contentType.Contains(ContentType.FormData)) return;

            _udbManagerService.Factory.HttpClient.Value.DefaultRequestHeaders.Remove(HeaderName.ContentType.ToLower());
        }
        #endregion
    }
}
