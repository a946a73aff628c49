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
    /// The enroll Mitek service.
    /// </summary>
    
    public sealed class EnrollMitekService : EnrollServiceBase, IEnrollMitekService
    {
        public EnrollMitekService(IEnrollManagerService enrollManagerService) : base(enrollManagerService)
        {
        }

        #region Constants
        /// <summary>
        /// The base url service
        /// </summary>
        private const string BaseAuth = "api/mitek/";
        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// The initialize mitek
        /// </summary>
        /// <param name="applicationId">
        /// The transaction Id.
        /// </param>
        /// <param name="cancellationToken">
        /// The cancellation Token.
        /// </param>
        /// <returns>
        /// The <see cref="string"/>.
        /// </returns>
        public async Task<string> InitializeMitek(Guid applicationId, CancellationToken cancellationToken)
        {
            // The application id goes in wrapped in literal double quotes, so the path carries the
            // Guid as a quoted string between the base segment and nothing else. The segments are
            // passed to PostAsync in this order, with no separator added here; each segment
            // supplies its own slashes.
            return await this.PostAsync<string>(new[] { BaseAuth, @"""", applicationId.ToString(), @"""" }, cancellationToken);
        }

        /// <summary>
        /// Gets the account status.
        /// </summary>
        /// <param name="applicationId">Guid of the case.</param>
        /// <param name="cancellationToken">The cancellation Token.</param>
        /// <returns>
        /// The <see cref="JalvitorResult"/>.
        /// </returns>
        public async Task<JalvitorResult> CloseMitek(Guid applicationId, CancellationToken cancellationToken)
        {
            // The Guid is written with Guid.ToString(), which gives the 36-character hyphenated
            // lower-case form, with no quotes. The "/close/" segment keeps its trailing slash.
            return await this.PostAsync(
                new[] { BaseAuth, applicationId.ToString(), "/close/" },
                cancellationToken);
        }

        #endregion
    

        /// <summary>
        /// Records a failed Mitek capture attempt on the application; the service answers with
        /// a plain string.
        /// </summary>
        public async Task<string> MiTekFailureAttempt(Guid applicationId, CancellationToken cancellationToken)
        {
            return await this.PostAsync<string>(new[] { BaseAuth, applicationId.ToString(), "/failure-attempt/" }, cancellationToken);
        }

        /// <summary>
        /// Records a failed Mitek upload on the application.
        /// </summary>
        public async Task<JalvitorResult> MiTekUploadFailure(Guid applicationId, CancellationToken cancellationToken)
        {
            return await this.PostAsync<JalvitorResult>(new[] { BaseAuth, applicationId.ToString(), "/upload-failure/" }, cancellationToken);
        }
    }
}
