using Jalvitor.Udb.Models.Configuration;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api
{

    /// <summary>
    /// Supplies feature flags and settings. Flags can be fetched directly or as a deferred
    /// delegate.
    /// </summary>
    public interface IConfigurationApiHandler
    {
        /// <summary>
        /// The settings rows given, each with the value of the back end's public setting of its key.
        /// </summary>
        async Task<System.Collections.ObjectModel.ObservableCollection<Jalvitor.Udb.Mobile.Core.Models.Observable.BodyItemModel>> GetPublicSettingsBodyAsync(System.Collections.ObjectModel.ObservableCollection<Jalvitor.Udb.Mobile.Core.Models.Observable.BodyItemModel> body)
        {
            List<Settings> settings = await GetSettingsAsync(CancellationToken.None) ?? new List<Settings>();
            foreach (var item in body)
                item.Value = settings.Find(setting => setting.Name == item.Key)?.Value ?? item.Value;
            return body;
        }

        /// <summary>
        /// This awaits the flags immediately. Use GetFeatureFlags when the call has to be handed to
        /// something that runs it later.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<List<FeatureFlag>> GetFeatureFlagsAsync(CancellationToken cancellationtoken = default);
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<List<Settings>> GetSettingsAsync(CancellationToken cancellationtoken);
        /// <summary>
        /// Returns a delegate rather than a task. Nothing is awaited until the caller invokes it,
        /// and the token captured here is the one that applies.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<List<FeatureFlag>>> GetFeatureFlags(CancellationToken cancellationtoken);
        /// <summary>
        /// The on/off feature flags of the named group (each group its key and its flags).
        /// </summary>
        Task<List<FeatureFlagGroup>> GetBoolFeatureFlagsAsync(string key, CancellationToken cancellationtoken);

        /// <summary>The user's preference stash the back end keeps (each key its value); null when it is refused.</summary>
        async Task<Dictionary<string, string>> GetUserPreferenceStashAsync(CancellationToken cancellationtoken)
        {
            using var response = await Jalvitor.Udb.Client.Models.UdbEnvironment.SessionClient.GetAsync("udb/configuration/user-preference-stash", cancellationtoken);
            return response.IsSuccessStatusCode ? Newtonsoft.Json.JsonConvert.DeserializeObject<Dictionary<string, string>>(await response.Content.ReadAsStringAsync()) : null;
        }

        /// <summary>The value of the key in the user's preference stash (null when it holds none); failed when the stash is refused.</summary>
        async Task<Jalvitor.Udb.Mobile.Core.Models.StandardApiResponse<string>> FeatureFlagStashKeyValueRetrivalAsync(string key, CancellationToken cancellationtoken)
        {
            var stash = await GetUserPreferenceStashAsync(cancellationtoken);
            return new Jalvitor.Udb.Mobile.Core.Models.StandardApiResponse<string> { Success = stash != null, Data = stash != null && stash.TryGetValue(key, out var value) ? value : null };
        }

        /// <summary>Every feature flag of the configuration.</summary>
        Task<List<FeatureFlag>> GetAllFeatureFlags() => GetFeatureFlagsAsync(CancellationToken.None);
    }
}
