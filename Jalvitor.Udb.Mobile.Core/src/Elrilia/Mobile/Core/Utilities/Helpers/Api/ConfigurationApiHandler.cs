/*
 * Fetches feature flags and settings from the configuration service, passing each call through the
 * inherited ExceptionHandler with a fresh ExceptionResponse. GetFeatureFlags wraps that fetch in a
 * delegate to run later, and GetBoolFeatureFlagsAsync reuses GetFeatureFlagsAsync to build one
 * group of flags that share a key prefix.
 */
namespace Jalvitor.Elrilia.Mobile.Core.Utilities.Helpers.Api
{
    #region

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using Jalvitor.Udb.Client.Services;
    using Jalvitor.Udb.Mobile.Core.Models.Response;
    using Jalvitor.Udb.Models.Configuration;
    using Jalvitor.Udb.Mobile.Core.Helpers;
    using Jalvitor.Udb.Mobile.Core.Interfaces.General;
    using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;

    #endregion

    /// <summary>
    /// Handler that gives the app its server-side configuration; it is sealed and derives from
    /// BaseHelper, and it keeps only an analytics service and a configuration service.
    /// </summary>
    public sealed class ConfigurationApiHandler : BaseHelper, IConfigurationApiHandler
    {
        #region Members

        private readonly IAnalyticService _analyticService;

        private readonly IUdbConfigurationService _elriliaConfigurationService;

        public ConfigurationApiHandler(IErrorService errorService, IAnalyticService analyticService, IUdbConfigurationService elriliaConfigurationService)
            : base(errorService)
        {
            _analyticService = analyticService;
            _elriliaConfigurationService = elriliaConfigurationService;
        }

        #endregion

        /// <summary>
        /// The service call sits in a lambda given to ExceptionHandler, so it runs inside that
        /// handler, and callers get whatever the handler returns.
        /// </summary>
        public async Task<List<FeatureFlag>> GetFeatureFlagsAsync(CancellationToken cancellationtoken)
            => await ExceptionHandler(async () => await _elriliaConfigurationService.GetFeatureFlags(cancellationtoken), new ExceptionResponse());

        public async Task<List<Settings>> GetSettingsAsync(CancellationToken cancellationtoken)
            => await ExceptionHandler(async () => await _elriliaConfigurationService.GetSettingsBySettingsType(cancellationtoken), new ExceptionResponse());

        /// <summary>
        /// Calling this fetches nothing; each run of the returned delegate starts a new
        /// GetFeatureFlagsAsync with the token captured here.
        /// </summary>
        public Func<Task<List<FeatureFlag>>> GetFeatureFlags(CancellationToken cancellationtoken) => () => GetFeatureFlagsAsync(cancellationtoken);

        /// <summary>
        /// The group is the feature flags named "key.flag"; each is listed under its flag name.
        /// </summary>
        public async Task<List<FeatureFlagGroup>> GetBoolFeatureFlagsAsync(string key, CancellationToken cancellationtoken)
        {
            var flags = await GetFeatureFlagsAsync(cancellationtoken);
            // The dot in the prefix keeps near matches out: with key "pay", "pay.transfer" becomes
            // "transfer" (Substring skips 3 + 1 characters), while "payment.x" is dropped. Only Id
            // and Name are copied, and the list holds exactly one group even when no flag matches.
            return flags == null ? null : new List<FeatureFlagGroup> { new FeatureFlagGroup { Key = key, Flags = flags.Where(f => f.Name != null && f.Name.StartsWith(key + ".")).Select(f => new FeatureFlag { Id = f.Id, Name = f.Name.Substring(key.Length + 1) }).ToList() } };
        }
    }
}
