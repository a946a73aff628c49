/*
 * Declares shared lookups for states, occupations, countries and zip codes, plus token refresh.
 * State is aliased to the mobile core model, so GetStates returns that type and not any same-named
 * enrollment model.
 */
namespace Jalvitor.Udb.Client.Services
{
    #region using directives

    using Jalvitor.Udb.Models.Enrollment;
    using Jalvitor.Udb.Models.Enrollment.Common;
    using IdentityClient.Models.Response;
    using State = Jalvitor.Udb.Mobile.Core.Models.State;
    using Jalvitor.Udb.Models.Enrollment.Identity;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using System.Threading;
    using System.Threading.Tasks;

    #endregion

    public interface IEnrollCommonService
    {
        /// <summary>
        /// GetStates and GetCountry share an optional includeStateTypes filter, which defaults to
        /// null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<IEnumerable<State>> GetStates(CancellationToken cancellationToken, IEnumerable<string> includeStateTypes = null);
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<IEnumerable<Occupation>> GetOccupation(CancellationToken cancellationToken);
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<IEnumerable<Country>> GetCountry(CancellationToken cancellationToken, IEnumerable<string> includeStateTypes = null);

        /// <summary>
        /// RefreshToken returns the identity client's AccessTokenResponse. Its sso flag defaults to
        /// false, like the sso flag on GetCurrentApplication.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<AccessTokenResponse> RefreshToken(string token, CancellationToken cancellationToken, bool sso = false);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<ZipCode> GetZip(string zipcode, CancellationToken cancellationToken);
    }
}
