/*
 * Starts applications through the enrollment application service, building one
 * LaunchApplicationBody per call from the owners and the account data.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Models;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers.Api
{
    /// <summary>
    /// The website's applications started from the app: the member alone, or the account's owners.
    /// </summary>
    public sealed partial class EnrollApiHandler
    {
        /// <summary>
        /// The member number becomes the only owner, so the body always holds exactly one
        /// LaunchApplicationRequest.
        /// </summary>
        public Task<List<LaunchApplicationData>> LaunchApplicationAsync(string memberNumber, AccountData accountData, CancellationToken cancellationToken)
            => _enrollApplicationService.LaunchApplication(new LaunchApplicationBody
            {
                Owners = new List<LaunchApplicationRequest> { new LaunchApplicationRequest { MemberNumber = memberNumber } },
                AccountData = accountData
            }, cancellationToken);

        /// <summary>
        /// The owners list is sent as given, in the caller's order, and an empty or null list
        /// reaches the service unchanged.
        /// </summary>
        public Task<List<LaunchApplicationData>> LaunchApplicationJointAsync(List<LaunchApplicationRequest> owners, CancellationToken cancellationToken, AccountData accountData, bool skipHistory)
            => _enrollApplicationService.LaunchApplication(new LaunchApplicationBody { Owners = owners, AccountData = accountData }, cancellationToken);
    }
}
