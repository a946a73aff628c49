/*
 * Declares read-only configuration lookups: security and PtoP question lists, feature flags and
 * settings. None of the members takes input beyond the cancellation token.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Models.Configuration;

namespace Jalvitor.Udb.Client.Services
{
    public interface IUdbConfigurationService
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<IEnumerable<string>> GetAvailableSecurityQuestions(CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<IEnumerable<string>> GetPtoPQuestions(CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<List<FeatureFlag>> GetFeatureFlags(CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<List<Jalvitor.Udb.Models.Configuration.Settings>> GetSettingsBySettingsType(CancellationToken cancellationToken);

        /// <summary>
        /// Public flags come from a member separate from GetFeatureFlags, though both return the
        /// same FeatureFlag list type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<List<FeatureFlag>> GetPublicFeatureFlags(CancellationToken cancellationToken);
    }
}
