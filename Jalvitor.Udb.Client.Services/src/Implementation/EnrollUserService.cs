#region using

using System;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Client.Services.Base;
using Jalvitor.Udb.Models.Enrollment.JalvitorResult;
using Jalvitor.Udb.Models.Enrollment.Identity;

#endregion

namespace Jalvitor.Udb.Client.Services.Implementation
{
    #region using

    #endregion

    /// <summary>
    /// The enroll user service.
    /// </summary>
    public sealed partial class EnrollUserService : EnrollServiceBase, IEnrollUserService
    {
        public EnrollUserService(IEnrollManagerService enrollManagerService) : base(enrollManagerService)
        {
        }

        #region Constants

        /// <summary>
        /// The base authentication.
        /// </summary>
        private const string BaseAuth = "api/";

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// Closes the user.
        /// </summary>
        /// <param name="token">
        /// The token.
        /// </param>
        /// <param name="cancellationToken">
        /// The cancellation Token.
        /// </param>
        /// <returns>
        /// The <see cref="JalvitorResult"/>.
        /// </returns>
        public async Task<JalvitorResult> CloseUser(Guid token, CancellationToken cancellationToken)
        {
            // The user's Guid token is placed in the path and "/close" is appended. This call is a
            // POST with no body, unlike DiscardUser, which sends a DELETE to the same user path
            // without "/close".
            return await this.PostAsync(
                new[] { BaseAuth, "identity/users/", token.ToString(), "/close" },
                cancellationToken);
        }

        /// <summary>
        /// Discards the user.
        /// </summary>
        /// <param name="token">
        /// The token.
        /// </param>
        /// <param name="cancellationToken">
        /// The cancellation Token.
        /// </param>
        /// <returns>
        /// The <see cref="JalvitorResult"/>.
        /// </returns>
        public async Task<JalvitorResult> DiscardUser(Guid token, CancellationToken cancellationToken)
        {
            // The DELETE targets "api/identity/users/{guid}" with no trailing segment, the same
            // base that CloseUser extends.
            return await this.DeleteAsync(
                new[] { BaseAuth, "identity/users/", token.ToString() },
                cancellationToken);
        }

        /// <summary>
        /// The get user info.
        /// </summary>
        /// <param name="cancellationToken">
        /// The cancellation Token.
        /// </param>
        /// <returns>
        /// The <see cref="IdentityUserInfo"/>.
        /// </returns>
        public async Task<IdentityUserInfo> GetUserInfo(CancellationToken cancellationToken)
        {
            // No user id goes into the path. The trailing slash is kept, so which user is meant
            // depends on the request's own context, not on any argument.
            return await this.GetAsync<IdentityUserInfo>(new[] { BaseAuth, "identity/users/" }, cancellationToken);
        }

        /// <summary>
        /// Checks that the token names a known user.
        /// </summary>
        public async Task<JalvitorResult> VerifyGuid(Guid token, CancellationToken cancellationToken)
        {
            return await this.GetAsync<JalvitorResult>(new[] { BaseAuth, "identity/users/", token.ToString(), "/verify" }, cancellationToken);
        }

        /// <summary>
        /// Checks that the user of the token owns the identity (a separate check from VerifyGuid).
        /// </summary>
        public async Task<JalvitorResult> VerifyOwnership(Guid token, CancellationToken cancellationToken)
        {
            return await this.GetAsync<JalvitorResult>(new[] { BaseAuth, "identity/users/", token.ToString(), "/ownership" }, cancellationToken);
        }

        /// <summary>
        /// Creates the online-banking user of the enrollment token (a POST to the user's path, where
        /// DiscardUser deletes it and CloseUser closes it).
        /// No first-commit source names the create route: it is the user path DiscardUser/CloseUser use.
        /// </summary>
        public async Task<JalvitorResult> Create(Guid token, CancellationToken cancellationToken)
        {
            return await this.PostAsync(new[] { BaseAuth, "identity/users/", token.ToString() }, cancellationToken);
        }

        #endregion
    }
}
