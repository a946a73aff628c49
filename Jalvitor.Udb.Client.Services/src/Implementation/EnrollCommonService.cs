namespace Jalvitor.Udb.Client.Services.Implementation
{
    using Jalvitor.Udb.Client.Services.Base;
    using Jalvitor.Udb.Models.Enrollment.Common;
    using IdentityClient.Models.Response;
    using State = Jalvitor.Udb.Mobile.Core.Models.State;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using IBaseClient;
    using Jalvitor.Udb.Models.Enrollment.Identity;
    using Jalvitor.Udb.Models.Enrollment;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Represents a Rest client that connects to a Common endpoint to retrieve available Enrollment service information.
    /// </summary>
    public sealed class EnrollCommonService : EnrollServiceBase, IEnrollCommonService
    {
        public EnrollCommonService(IEnrollManagerService enrollManagerService) : base(enrollManagerService)
        {
        }

        /// <summary>
        /// The Common base address
        /// </summary>
        private const string BaseAuth = "api/common/";

        /// <summary>
        /// The Authentication base address
        /// </summary>
        private const string BaseAuth1 = "api/authentication/";

        /// <summary>
        /// Gets all the available Countries.
        /// </summary>
        /// <param name="cancellationToken">a cancellation token.</param>
        /// <returns>
        /// All Countries, if successful.  Otherwise exception is thrown.
        /// </returns>
        public async Task<IEnumerable<Country>> GetCountries(CancellationToken cancellationToken)
        {       
            // CategoryId maps the enum to the numeric segment the route expects, so the path ends
            // in that id rather than in the name "Country".
            return await this.GetAsync<IEnumerable<Country>>(BaseAuth + this.CategoryId(AddressDataCategoryType.Country).ToString()).ConfigureAwait(false);
        }

        /// <summary>
        /// Gets all ther available States.
        /// </summary>
        /// <param name="includeStateTypes">states to include.</param>
        /// <param name="cancellationToken">a cancellation token.</param>
        /// <returns>
        /// All States, if successful.  Otherwise exception is thrown.
        /// </returns>
        public async Task<IEnumerable<State>> GetStates(IEnumerable<string> includeStateTypes, CancellationToken cancellationToken)
        {
            // string.Join copies the values as they are, with no URL encoding. An empty sequence
            // gives an empty query value, and a null sequence makes string.Join throw
            // ArgumentNullException.
            var stateQueryValue = string.Join(",", includeStateTypes);

            // For example, types "A" and "B" produce "api/common/{stateId}?includeStateTypes=A,B".
            string requestUri = BaseAuth
                                + this.CategoryId(AddressDataCategoryType.State).ToString()
                                + "?includeStateTypes=" + stateQueryValue;

            return await this.GetAsync<IEnumerable<State>>(requestUri).ConfigureAwait(false);
        }

        /// <summary>
        /// Get all the occupations.
        /// </summary>  
        /// <param name="cancellationToken">a cancellation token.</param>
        /// <returns>
        /// All Occupations, if successful.  Otherwise exception is thrown.
        /// </returns>
        public async Task<IEnumerable<Occupation>> GetOccupations(CancellationToken cancellationToken)
        {
            // Occupations are read through the same category-id lookup as countries and states,
            // even though the enum is named for address data.
            return await this.GetAsync<IEnumerable<Occupation>>(BaseAuth + this.CategoryId(AddressDataCategoryType.Occupation).ToString()).ConfigureAwait(false);
        }

        /// <summary>
        /// Gets ZipCode information.
        /// </summary>
        /// <param name="zipcode">the zip code.</param>  
        /// <param name="cancellationToken">a cancellation token.</param>
        /// <returns>
        /// Zip Code, if successful.  Otherwise exception is thrown.
        /// </returns>
        public async Task<ZipCode> GetZipCode(string zipcode, CancellationToken cancellationToken)
        {
            // Unlike the other lookups, this puts the enum name itself in the path, giving
            // "api/common/ZipCode/{zipcode}", not a CategoryId value. The zipcode is not encoded,
            // so a null value leaves the path ending in "/".
            string requestUri = BaseAuth
                                + AddressDataCategoryType.ZipCode.ToString()
                                + "/"
                                + zipcode;

            return await this.GetAsync<ZipCode>(requestUri).ConfigureAwait(false);
        }

        /// <summary>
        /// Updates the token usage.
        /// </summary>
        /// <param name="token">Token</param>
        /// <param name="sso">whether the token comes from single sign-on</param>
        /// <param name="cancellationToken">a cancellation token.</param>
        /// <returns>
        /// Access Token Update, if successful.  Otherwise exception is thrown.
        /// </returns>
        public async Task<AccessTokenResponse> UpdateTokenUsage(string token, bool sso, CancellationToken cancellationToken)
        {
            // The bool formats as "True" or "False" in the path, for example
            // ".../UpdateTokenUsage/True". The token goes as the request body under BaseAuth1,
            // which is the authentication prefix, not the common one.
            return await this.PutAsync<AccessTokenResponse>(BaseAuth1 + BaseTokenApi.UpdateTokenUsage.ToString() + "/" + sso, token).ConfigureAwait(false);
        }
    

        public Task<IEnumerable<Country>> GetCountry(CancellationToken cancellationToken, IEnumerable<string> includeStateTypes)
        {
            return GetCountries(cancellationToken);
        }

        public Task<IEnumerable<Occupation>> GetOccupation(CancellationToken cancellationToken)
        {
            return GetOccupations(cancellationToken);
        }

        public Task<IEnumerable<State>> GetStates(CancellationToken cancellationToken, IEnumerable<string> includeStateTypes)
        {
            // The interface's default (no types) asks for every state: an empty query value.
            return GetStates(includeStateTypes ?? Enumerable.Empty<string>(), cancellationToken);
        }

        public Task<ZipCode> GetZip(string zipcode, CancellationToken cancellationToken)
        {
            return GetZipCode(zipcode, cancellationToken);
        }

        public Task<AccessTokenResponse> RefreshToken(string token, CancellationToken cancellationToken, bool sso)
        {
            return UpdateTokenUsage(token, sso, cancellationToken);
        }
    }
}
