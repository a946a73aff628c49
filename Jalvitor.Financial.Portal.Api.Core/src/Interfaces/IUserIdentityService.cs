/*
 * Declares identity operations: enrolling a customer, listing a user's device strings, several
 * identity-validation variants, adding credentials and checking an antiforgery token. The
 * UserIdentity alias makes the validation methods take the Core.Domain type rather than any
 * same-named type from the other imported namespaces.
 */
using Jalvitor.Identity.Client.Models;
using Jalvitor.Financial.Portal.Api.Core.Domain;
using System.Collections.Generic;
using System.Net;
using Jalvitor.Udb.Login.Core.Models;
using UserIdentity = Jalvitor.Financial.Portal.Api.Core.Domain.UserIdentity;

namespace Jalvitor.Financial.Portal.Api.Core.Interfaces
{
    public interface IUserIdentityService
    {
        /// <summary>
        /// Returns EnrollmentResult directly, not a Task, so callers receive no awaitable.
        /// </summary>
        EnrollmentResult RegisterUserAsync(EnrollmentViewModel newCustomer);

        IEnumerable<string> GetUserDevices(int userId);

        /// <summary>
        /// The first three validation variants share defaults: a null cookie container and an empty
        /// identify URL.
        /// </summary>
        UserIdentityResult ValidateUserIdentityOld(UserIdentity user, CookieContainer sitecoreCookie = null, string UserIdentifyUrl = "");
        UserIdentityResult ValidateUserIdentity(UserIdentity user, CookieContainer sitecoreCookie = null, string UserIdentifyUrl = "");
        UserIdentityResult ValidateUserIdentityData(UserIdentity user, CookieContainer sitecoreCookie = null, string UserIdentifyUrl = "");
        /// <summary>
        /// Takes a UserIdentityInput instead of the aliased UserIdentity.
        /// </summary>
        UserIdentityResult ValidateUserIdentityDataInflight(UserIdentityInput user, CookieContainer sitecoreCookie = null, string UserIdentifyUrl = "");

        PreloadedUserResponseViewModel AddUserCredentials(AddUserCredentialsRequest userCredentialsRequest);
        /// <summary>
        /// The user id arrives as a string here, unlike the int ids elsewhere.
        /// </summary>
        User ValidateAntiforgeryToken(string userId, string xsrfToken);
    }
}
