namespace Jalvitor.Udb.Client.Services.Implementation
{
    using Jalvitor.Udb.Client.Services.Base;
    using Jalvitor.Udb.Models.Enrollment.Application;
    using IBaseClient;
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;
    using System;

    /// <summary>
    /// Represents a Rest client that connects to a service to retrieve available Enrollment service information.
    /// </summary>
    public sealed class EnrollContactService : EnrollServiceBase, IEnrollContactService
    {
        public EnrollContactService(IEnrollManagerService enrollManagerService) : base(enrollManagerService)
        {
        }

        /// <summary> 
        /// The base auth
        /// </summary>
        private const string BaseAuth = "api/contact/";

        /// <summary>
        /// Gets the contactDetail info
        /// </summary>
        /// <param name="applicantPublicId">Applicant Identifier</param>
        /// <param name="cancellationToken">a cancellation token.</param>
        /// <returns>
        /// Contact Details, if successful.  Otherwise exception is thrown.
        /// </returns>
        public async Task<IEnumerable<ContactDetails>> GetContactDetails(Guid applicantPublicId, CancellationToken cancellationToken)
        {
            // The applicant id is the whole path after "api/contact/", with no action segment
            // between them, unlike the disclosure routes.
            return await this.GetAsync<IEnumerable<ContactDetails>>(BaseAuth + applicantPublicId.ToString()).ConfigureAwait(false);
        }

        /// <summary>
        /// The contact route takes only the applicant, so every contact type comes back.
        /// </summary>
        public Task<IEnumerable<ContactDetails>> GetAll(Guid applicantPublicId, CancellationToken cancellationToken, string contactTypeName = "DEFAULT")
        {
            return GetContactDetails(applicantPublicId, cancellationToken);
        }
    }
}
