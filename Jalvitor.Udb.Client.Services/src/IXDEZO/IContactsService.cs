using Jalvitor.Udb.Models.IXDEZO;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Client.Services.IXDEZO
{
    /// <summary>
    /// Contact and welcome-screen calls. Despite its Get prefix, GetWelcomeScreenSet sets the call
    /// update date, and RestartWelcomeScreenCalled clears it. Both mutate state, so they should not
    /// be retried or cached as plain reads.
    /// </summary>
    public interface IContactsService
    {
        /// <summary>
        /// Gets the user contact firms
        /// </summary>
        /// <param name="cancellationToken">Token to cancel the async operation</param>
        /// <returns>The list of contacts from the user.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<IEnumerable<FirmRepresentative>> GetUserContactFirms(CancellationToken cancellationToken);

        /// <summary>
        /// This endpoint retrieves the organization info for the user the contact info details to display in Conact us modal
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<List<OrganizationContactInfo>> GetLibertyAccountOrganizationInfo(CancellationToken cancellationToken);

        /// <summary>
        /// Gets the list of firm contacts per account
        /// </summary>
        /// <param name="accountNumber">The account number</param>
        /// <param name="cancellationToken">Token to cancel the async operation</param>
        /// <returns>A list of investment firms contacts</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<AccountFirmContacts> GetFirmContactsByAccount(string accountNumber, CancellationToken cancellationToken);

        /// <summary>
        /// This endpoint set the call update date to be able to show a complimentary call and start the flow of welcome screen
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<List<WelcomeScreenSetResponse>> GetWelcomeScreenSet(CancellationToken cancellationToken);

        /// <summary>
        /// This endpoint clean the call update date flag to be able to restart the welcome screen flow flag to be able to run it again
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<List<WelcomeScreenRestartResponse>> RestartWelcomeScreenCalled(CancellationToken cancellationToken);
    }
}
