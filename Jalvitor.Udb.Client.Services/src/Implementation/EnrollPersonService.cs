#region using

using System;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Client.Services.Base;
using Jalvitor.Udb.Models.Enrollment.JalvitorResult;
using Jalvitor.Udb.Models.Enrollment.Person;
using System.Runtime.CompilerServices;

#endregion

namespace Jalvitor.Udb.Client.Services.Implementation
{
    #region using

    #endregion

    /// <summary>
    /// The enroll person service.
    /// </summary>
    public sealed class EnrollPersonService : EnrollServiceBase, IEnrollPersonService
    {
        public EnrollPersonService(IEnrollManagerService enrollManagerService) : base(enrollManagerService)
        {
        }

        #region Constants

        /// <summary>
        /// The base url.
        /// </summary>
        private const string BaseAuth = "api/person/";

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// The add basic information.
        /// </summary>
        /// <param name="applicantId">
        /// The applicant id.
        /// </param>
        /// <param name="basicInfo">
        /// The basic information.
        /// </param>
        /// <param name="cancellationToken">
        /// The cancellation Token.
        /// </param>
        /// <returns>
        /// The <see cref="JalvitorResult"/>.
        /// </returns>
        public async Task<JalvitorResult<bool>> AddBasicInformation(
            Guid applicantId,
            PersonBasicInformation basicInfo,
            CancellationToken cancellationToken)
        {
            // The path is BaseAuth plus the applicant Guid plus "/basic", for example
            // "api/person/{guid}/basic". The result is whatever PostAsync deserializes, with
            // basicInfo as the body.
            return await this.PostAsync(new[] { BaseAuth, applicantId.ToString(), @"/basic" }, basicInfo, cancellationToken);
        }

        #endregion
    

        public Task<JalvitorResult<bool>> SaveBasicInformation(Guid applicantId, PersonBasicInformation basicInfo, CancellationToken cancellationToken)
        {
            return AddBasicInformation(applicantId, basicInfo, cancellationToken);
        }
    }
}
