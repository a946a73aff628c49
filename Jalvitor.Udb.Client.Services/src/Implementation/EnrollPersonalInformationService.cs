#region using

using System;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Client.Services.Base;
using Jalvitor.Udb.Models.Enrollment.Person;
using System.Runtime.CompilerServices;

#endregion

namespace Jalvitor.Udb.Client.Services.Implementation
{
    #region using

    #endregion

    /// <summary>
    /// The enroll Personal Information  service.
    /// </summary>
    public sealed class EnrollPersonalInformationService : EnrollServiceBase, IEnrollPersonalInformationService
    {
        public EnrollPersonalInformationService(IEnrollManagerService enrollManagerService) : base(enrollManagerService)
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
        /// The add identification.
        /// </summary>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>
        /// The <see cref="ApplicantIdentificationPip"/>.
        /// </returns>        
        public async Task<ApplicantIdentificationPip> AddIdentification(Guid applicantId, bool skipHistory, ApplicantIdentificationPip identification, CancellationToken cancellationToken)
        {
            // skipHistory is sent as "True" or "False" by bool.ToString(). The path segments bring
            // their own slashes, since BaseAuth ends with one and "persons/" does too.
            return await this.PostAsync(
                new[] { BaseAuth, @"persons/", applicantId.ToString(), "/identifications/detailed?skipHistory=", skipHistory.ToString() },
                identification, cancellationToken);
        }

        #endregion
    

        public Task<ApplicantIdentificationPip> UpdateApplicantIdentification(Guid applicantid, ApplicantIdentificationPip identification, CancellationToken cancellationToken, bool skipHistory)
        {
            return AddIdentification(applicantid, skipHistory, identification, cancellationToken);
        }
    }
}
