using System;
using System.Collections.Generic;
using Jalvitor.Udb.Models.IXDEZO;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api
{
    /// <summary>
    /// Contact data: firm representatives, organization contact info and welcome screen sets.
    /// </summary>
    public interface IContactsServiceApiHandler
    {
        /// <summary>The member's accounts an agreement's withdrawals may come from: their bank accounts' numbers.</summary>
        async Task<MemberInformation> GetMemberInformation()
        {
            var accounts = await Jalvitor.Udb.Mobile.Core.Utilities.Helpers.AppContainer.Instance.Resolve<IAccountApiHandler>().GetBankAccounts(false);
            return new MemberInformation { WithdrawalBalanceAccounts = accounts?.AccountsAll?.ConvertAll(account => account.AccountNumber) ?? new List<string>() };
        }

        /// <summary>
        /// Saves the questions of a member who signs in with a second factor: the same save as the
        /// security questions handler's.
        /// </summary>
        async Task<bool> UpdateSecurityQuestionsTwoFactor(Jalvitor.Financial.Portal.Api.Core.Domain.QuestionRequestViewModel request, Guid token)
            => (await Jalvitor.Udb.Mobile.Core.Utilities.Helpers.AppContainer.Instance.Resolve<ISecurityQuestionsApiHandler>().Set(request, token)).Response == true;

        /// <summary>
        /// Deferred delegate form. The caller invokes it to start the request, unlike the two
        /// task-returning members below.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<IEnumerable<FirmRepresentative>>> GetUserContactFirms(CancellationToken cancellationToken);
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<List<OrganizationContactInfo>> GetLibertyAccountOrganizationInfo(CancellationToken cancellationToken);
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<List<WelcomeScreenSetResponse>> GetWelcomeScreenSet(CancellationToken cancellationToken);
    }
}
