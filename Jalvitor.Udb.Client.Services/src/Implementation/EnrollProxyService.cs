#region using

using System;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Client.Services.Base;
using Jalvitor.Udb.Models.Enrollment.JalvitorResult;
using System.Runtime.CompilerServices;

#endregion

namespace Jalvitor.Udb.Client.Services.Implementation
{
    #region using

    #endregion

    /// <summary>
    /// The Enroll Proxy Service.
    /// </summary>
    public sealed partial class EnrollProxyService : EnrollServiceBase, IEnrollProxyService
    {
        public EnrollProxyService(IEnrollManagerService enrollManagerService) : base(enrollManagerService)
        {
        }

        #region Constants

        /// <summary>
        /// The base authentication.
        /// </summary>
        private const string BaseAuth = "api/Proxy/";

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// Makes an account proxy.
        /// </summary>
        /// <param name="organizationId">
        /// The organization id.
        /// </param>
        /// <param name="branchId">
        /// The branch Id.
        /// </param>
        /// <param name="code">
        /// The code.
        /// </param>
        /// <param name="cancellationToken">
        /// The cancellation Token.
        /// </param>
        /// <returns>
        /// The <see cref="JalvitorResult"/>.
        /// </returns>
        public async Task<JalvitorResult> MakeAccountProxyByAccountNumber(int organizationId, int branchId, string code, CancellationToken cancellationToken)
        {
            // organizationId and branchId are turned into text with int.ToString(), and code is
            // inserted unescaped. A code holding a slash or a question mark would change the
            // route.
            return await this.PostAsync(
                new[] { BaseAuth, organizationId.ToString(), "/branch/", branchId.ToString(), "/account-number/", code, "/make" },
                cancellationToken);
        }

        /// <summary>
        /// The make an account proxy by case.
        /// </summary>
        /// <param name="applicationId">
        /// The transaction id.
        /// </param>
        /// <param name="code">
        /// The code.
        /// </param>
        /// <param name="cancellationToken">
        /// The cancellation Token.
        /// </param>
        /// <returns>
        /// The <see cref="JalvitorResult"/>.
        /// </returns>
        public async Task<JalvitorResult> MakeAccountProxyByCase(Guid applicationId, string code, CancellationToken cancellationToken)
        {
            // Unlike the account-number route, this path has no trailing action segment. It ends
            // with the code itself, as in "api/Proxy/by-application/{guid}/account/{code}".
            return await this.PostAsync(
                new[] { BaseAuth, "by-application/", applicationId.ToString(), "/account/", code },
                cancellationToken);
        }

        #endregion
    

        /// <summary>
        /// Checks a promo code for the organization and branch.
        /// </summary>
        public async Task<JalvitorResult> CheckPromoCode(int organizationId, int branchId, string code, CancellationToken cancellationToken)
        {
            return await this.GetAsync<JalvitorResult>(
                new[] { BaseAuth, organizationId.ToString(), "/branch/", branchId.ToString(), "/promo-code/", code, "/check" },
                cancellationToken);
        }

        /// <summary>
        /// Checks a promo code for the organization and branch of the application.
        /// </summary>
        public async Task<JalvitorResult> CheckPromoCodeByApplicationId(Guid applicationId, string code, CancellationToken cancellationToken)
        {
            return await this.GetAsync<JalvitorResult>(
                new[] { BaseAuth, "by-application/", applicationId.ToString(), "/promo-code/", code, "/check" },
                cancellationToken);
        }
    }
}
