/*
 * Fetches the list of security question texts from the authentication service's questions route,
 * through the GET helper inherited from EnrollServiceBase. GetSecurityQuestions forwards to
 * GetQuestions, so both names send the same request and give the same result.
 */
#region using

using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Client.Services.Base;
using System.Runtime.CompilerServices;

#endregion

namespace Jalvitor.Udb.Client.Services.Implementation
{
    #region using

    #endregion

    /// <summary>
    /// The enroll security questions service.
    /// </summary>
    public sealed class EnrollSecurityQuestionsService : EnrollServiceBase, IEnrollSecurityQuestionsService
    {
        /// <summary>
        /// The manager service is handed straight to EnrollServiceBase, and this class keeps no
        /// state of its own beyond the route constant.
        /// </summary>
        public EnrollSecurityQuestionsService(IEnrollManagerService enrollManagerService) : base(enrollManagerService)
        {
        }

        #region Constants

        /// <summary>
        /// The base url.
        /// </summary>
        private const string BaseAuth = "api/Authentication/security/questions/";

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// The get questions.
        /// </summary>
        /// <param name="cancellationToken">
        /// The cancellation Token.
        /// </param>
        /// <returns>
        /// The <see cref="IEnumerable"/>.
        /// </returns>
        public async Task<IEnumerable<string>> GetQuestions(CancellationToken cancellationToken)
        {
            // BaseAuth is the whole route and already ends with a slash, so no further segment is
            // added, and the reply is read as a sequence of plain strings.
            return await this.GetAsync<IEnumerable<string>>(new[] { BaseAuth }, cancellationToken);
        }

        #endregion
    

        public Task<IEnumerable<string>> GetSecurityQuestions(CancellationToken cancellationToken)
        {
            // The task from GetQuestions is returned without awaiting, so its result, fault or
            // cancellation reaches the caller unchanged.
            return GetQuestions(cancellationToken);
        }
    }
}
