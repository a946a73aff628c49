#region using

using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Client.Services.Base;
using Jalvitor.Udb.Models.Enrollment.Organization;
using System.Runtime.CompilerServices;

#endregion

namespace Jalvitor.Udb.Client.Services.Implementation
{
    #region using
    #endregion

    /// <summary>
    /// The enroll organization service.
    /// </summary>
    public sealed class EnrollOrganizationService : EnrollServiceBase, IEnrollOrganizationService
    {
        public EnrollOrganizationService(IEnrollManagerService enrollManagerService) : base(enrollManagerService)
        {
        }

        #region Constants

        /// <summary>
        /// The base authentication.
        /// </summary>
        private const string BaseAuth = "api/Organization/";

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// Gets the organization.
        /// </summary>
        /// <param name="organizationName"> The organization name. </param>
        /// <param name="settings">
        /// The settings.
        /// </param>
        /// <param name="configState">
        /// The config state.
        /// </param>
        /// <param name="cancellationToken">
        /// The cancellation Token.
        /// </param>
        /// <returns>
        /// The <see cref="Organization"/>.
        /// </returns>
        public async Task<Organization> GetOrganization(string organizationName, bool settings, bool configState, CancellationToken cancellationToken)
        {
            // The organization name is escaped as a single path segment.
            // bool.ToString() yields "True" or "False" with a capital letter, so the query reads,
            // for example, "?settings=True&configState=False".
            return await this.GetAsync<Organization>(
                        new[]
                            {
                                BaseAuth, "by-name/", System.Uri.EscapeDataString(organizationName), "?settings=", settings.ToString(),
                                "&configState=", configState.ToString()
                            },
                        cancellationToken);
        }

        #endregion
    

        public Task<Organization> GetSettings(string organizationName, CancellationToken cancellationToken, bool settings, bool configState)
        {
            return GetOrganization(organizationName, settings, configState, cancellationToken);
        }
    }
}
