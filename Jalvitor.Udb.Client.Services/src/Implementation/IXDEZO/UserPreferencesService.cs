/*
 * Three interface methods build fixed paths, call EnsureHeaders and hand the request to the base
 * class's GetAsync or PutAsync. The public methods reach them by casting this to the interface.
 * Reads return whatever collection the server sends. The update sends the whole preference list in
 * one PUT and returns the collection from the reply.
 */
using Jalvitor.Udb.Client.Services.IXDEZO;
using Jalvitor.Udb.Client.Services.Base;
using Jalvitor.Udb.Models.IXDEZO;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Client.Services.Implementation.IXDEZO
{
    /// <summary>
    /// Reads user and application preferences and replaces user preferences under
    /// "api/interface/ixdezo".
    /// </summary>
    [UdbGatewayAction(UdbAppType.Internal)]
    public sealed class UserPreferencesService : UdbServiceBase, IUserPreferencesService
    {
        public UserPreferencesService(IUdbManagerService udbManagerService) : base(udbManagerService)
        {
        }

        /// <summary>
        /// Requests the same path that UpdateUserPreferences writes to, using GET instead of PUT.
        /// </summary>
        async Task<IEnumerable<UserPreferencesDto>> IUserPreferencesService.GetUserPreferences(CancellationToken cancellationToken)
        {
            EnsureHeaders();
            var requestUri = $"api/interface/ixdezo/userpreferences";
            return await GetAsync<IEnumerable<UserPreferencesDto>>(requestUri, cancellationToken);
        }

        async Task<IEnumerable<AppPreferenceDto>> IUserPreferencesService.GetAppPreferences(CancellationToken cancellationToken)
        {
            EnsureHeaders();
            var requestUri = $"api/interface/ixdezo/applicationpreferences";
            return await GetAsync<IEnumerable<AppPreferenceDto>>(requestUri, cancellationToken);
        }

        async Task<IEnumerable<UserPreferencesDto>> IUserPreferencesService.UpdateUserPreferences(IEnumerable<UserPreferencesDto> preferences, CancellationToken cancellationToken)
        {
            EnsureHeaders();
            var requestUri = $"api/interface/ixdezo/userpreferences";
            // The list is sent as the body and the reply is read back as the same collection type,
            // so the caller gets the server's version of the preferences rather than its own
            // input.
            return await PutAsync<IEnumerable<UserPreferencesDto>, IEnumerable<UserPreferencesDto>>(requestUri, preferences, cancellationToken);
        }

        /// <summary>
        /// The preferences are the signed-in user's (the forwarded headers name the user), so the
        /// id is not sent.
        /// </summary>
        public Task<IEnumerable<UserPreferencesDto>> GetUserPreferences(int userId, CancellationToken cancellationToken)
        {
            return ((IUserPreferencesService)this).GetUserPreferences(cancellationToken);
        }

        /// <summary>
        /// Public name for UpdateUserPreferences; no filtering or merging happens here before the
        /// list is sent.
        /// </summary>
        public Task<IEnumerable<UserPreferencesDto>> SaveUserPreferences(IEnumerable<UserPreferencesDto> preferences, CancellationToken cancellationToken)
        {
            return ((IUserPreferencesService)this).UpdateUserPreferences(preferences, cancellationToken);
        }
    }
}
