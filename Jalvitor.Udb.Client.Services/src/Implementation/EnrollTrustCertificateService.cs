#region using

using System;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Client.Services.Base;
using Jalvitor.Udb.Models.Enrollment.JalvitorResult;
using Jalvitor.Udb.Models.Enrollment.Common;
using Jalvitor.Udb.Models.Enrollment.EnrollTrust;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

#endregion

namespace Jalvitor.Udb.Client.Services.Implementation
{
    #region using

    #endregion

    /// <summary>
    /// The enroll Trust Certificate  service.
    /// </summary>
    public sealed class EnrollTrustCertificateService : EnrollServiceBase, IEnrollTrustCertificateService
    {
        public EnrollTrustCertificateService(IEnrollManagerService enrollManagerService) : base(enrollManagerService)
        {
        }

        #region Constants

        /// <summary>
        /// The base url service
        /// </summary>
        private const string BaseAuth = "api/";

        #endregion

        #region Public Methods and Operators


        /// <summary>
        /// Adds the trust.       
        /// </summary>
        /// <param name="applicationId">The application identifier.</param>
        /// <param name="skipHistory">The scipHistory .</param>
        /// <param name="dto">The dto.</param>
        /// <param name="cancellationToken">The cancellationToken.</param>
        public async Task<JalvitorResult<TrustCertificate>> AddTrust(Guid applicationId, bool skipHistory, TrustCertificate dto, CancellationToken cancellationToken)
        {
            // The route is "api/applications/{guid}/trusts?skipHistory=True|False", and dto is the
            // body. The reply is wrapped in JalvitorResult, the same type that GetTrust returns.
            return await this.PostAsync(new[] { BaseAuth, @"applications/", applicationId.ToString(), "/trusts?skipHistory=", skipHistory.ToString() },
                dto, cancellationToken);
        }

        /// <summary>
        /// Gets the trust.
        /// </summary>
        /// <param name="applicationId">The application identifier.</param>
        /// <param name="cancellationToken">The cancellationToken.</param>
        public async Task<JalvitorResult<TrustCertificate>> GetTrust(Guid applicationId, CancellationToken cancellationToken)
        {
            // This GET uses the same path as AddTrust but without skipHistory, and it returns the
            // result wrapper rather than a bare certificate.
            return await this.GetAsync<JalvitorResult<TrustCertificate>>(new[] { BaseAuth, @"applications/", applicationId.ToString(), "/trusts" }, cancellationToken);
        }

        /// <summary>
        /// Gets the trust types.
        /// </summary>
        /// <param name="cancellationToken">The cancellationToken.</param>
        public async Task<System.Collections.Generic.IEnumerable<PublicGeneric>> GetTrustTypes(CancellationToken cancellationToken)
        {
            // "organizations/catalog/" and "trusts" are separate segments that get concatenated.
            // This catalog call does not depend on an application id.
            return await this.GetAsync<System.Collections.Generic.IEnumerable<PublicGeneric>>(new[] { BaseAuth, "organizations/catalog/", "trusts" }, cancellationToken);
        }

        #endregion
    

        public Task<JalvitorResult<TrustCertificate>> AddTrustCertificate(System.Guid applicationId, TrustCertificate dto, CancellationToken cancellationToken, bool skipHistory)
        {
            return AddTrust(applicationId, skipHistory, dto, cancellationToken);
        }

        public Task<JalvitorResult<TrustCertificate>> GetTrustCertificate(System.Guid applicationId, CancellationToken cancellationToken)
        {
            return GetTrust(applicationId, cancellationToken);
        }
    }
}
