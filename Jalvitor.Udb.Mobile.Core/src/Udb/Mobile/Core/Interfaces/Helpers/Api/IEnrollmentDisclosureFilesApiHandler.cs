/*
 * Declares the enrolment disclosure-file fetches: seven members share one shape, an endpoint
 * string in and a Task of ResponseResult wrapping a ResponseDocument out, and the interface
 * extends IBaseDataService.
 */
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Models.DTOs.Response;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api
{
    /// <summary>
    /// Each member starts its download when called, reading from the endpoint the caller gives.
    /// </summary>
    public partial interface IEnrollmentDisclosureFilesApiHandler : IBaseDataService
    {
        /// <summary>
        /// These return a Task rather than a Func of Task, unlike most handlers in this folder, so
        /// there is no delegate to hold and invoke later.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<ResponseResult<ResponseDocument>> GetRelationshipSummaryDisclosureFile(string endpoint);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<ResponseResult<ResponseDocument>> GetJalvitorInvestPrivacyPolicyDisclosureFile(string endpoint);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<ResponseResult<ResponseDocument>> GetAccountAgreementDisclosureFile(string endpoint);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<ResponseResult<ResponseDocument>> GetMarginAgreementDisclosureFile(string endpoint);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<ResponseResult<ResponseDocument>> GetCashSweepProgramDisclosureFile(string endpoint);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<ResponseResult<ResponseDocument>> GetOptionsAgreementDisclosureFile(string endpoint);

        /// <summary>
        /// As with the other six, the document is reached through the ResponseResult wrapper, not
        /// returned bare.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<ResponseResult<ResponseDocument>> GetEliteSubscriptionAgreementDisclosureFile(string endpoint);
    }
}
