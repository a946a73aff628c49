using Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain;
using System.Threading.Tasks;

namespace Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Interfaces
{
    /// <summary>
    /// UDB User Identity service
    /// </summary>
    public interface IUdbUserIdentityService
    {
        /// <summary>
        /// Get the user 
        /// </summary>
        /// <param name="username"></param>
        /// <returns>Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain.UdbValidateUserViewModel</returns>
        UdbValidateUserViewModel UdbValidateUsername(string username);

        /// <summary>
        /// Add User Credentials
        /// </summary>
        /// <param name="addUserCredentialsRequest"></param>
        /// <returns>Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain.UdbPreloadedUserResponseViewModel</returns>
        Task<UdbPreloadedUserResponseViewModel> UdbAddUserCredentials(UdbAddUserCredentialsRequest addUserCredentialsRequest);

        /// <summary>
        /// Register user credentials
        /// </summary>
        /// <param name="udbCreateUserIdentity"></param>
        /// <returns>Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain.UdbCreateUserIdentityResponse</returns>
        Task<UdbCreateUserIdentityResponse> UdbRegisterUserAsync(UdbCreateUserIdentity udbCreateUserIdentity);

        /// <summary>
        /// Match User Using OLB
        /// </summary>
        /// <param name="udbUserMatchRequest"></param>
        /// <returns>Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain.UdbUserMatchResponse</returns>
        Task<UdbUserMatchResponse> UdbValidateUserMatch(UdbUserMatchRequest udbUserMatchRequest);

        /// <summary>
        /// Match User Using SSN DOB + Brand
        /// </summary>
        /// <param name="udbUserMatchRequest"></param>
        /// <returns>Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain.UdbSsnDobMatchResponse</returns>
        Task<UdbSsnDobMatchResponse> UdbValidateSsnDobMatch(UdbUserMatchRequest udbUserMatchRequest);

        /// <summary>
        /// Match User Using SSN DOB + Brand without updating Identity User SSN/DOB
        /// </summary>
        /// <param name="udbSsnDobMatchRequest"></param>
        /// <returns>Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain.UdbSsnDobMatchWithUiResponse</returns>
        Task<UdbSsnDobMatchWithUiResponse> UdbValidateSsnDobMatchWithUi(UdbSsnDobMatchRequest udbSsnDobMatchRequest);

        /// <summary>
        /// Update ssn and dob
        /// </summary>
        /// <param name="udbUpdateSsnDobRequest"></param>
        /// <returns></returns>
        Task<UdbUpdateSsnDobResponse> UdbUpdateSsnDob(UdbUpdateSsnDobRequest udbUpdateSsnDobRequest);
    }
}
