using Jalvitor.Udb.Models.IXDEZO;
using Jalvitor.Udb.Models.IXDEZO.Enums;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Client.Services.IXDEZO
{
    /// <summary>
    /// User agreement checks and signing. The plain forms cover all required terms, while the
    /// ByValue forms target one AgreementType. Updates are PUTs used both to record presence and to
    /// sign acceptance, so passing accepted false still writes.
    /// </summary>
    public interface IAgreementService
    {
        /// <summary>
        /// Determines whether the user agreements are valid, meaning the user agreed with all the required terms and conditions
        /// </summary>
        /// <param name="cancellationToken">cancellation token</param>
        /// <returns>Are the agreements satisfied?</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<ReadAgreementResponse> ValidateUserAgreements(CancellationToken cancellationToken);

        /// <summary>
        /// Updates the signature of the users' agreement. This is used for both injecting the fingerprint fields (the agreement presence) or signing the terms and conditions. PUT
        /// </summary>
        /// <param name="accepted">accepted</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<bool> UpdateAgreements(bool accepted, CancellationToken cancellationToken);

        /// <summary>
        /// Determines whether the user agreement by value are valid, meaning the user agreed with all the required terms and conditions 
        /// </summary>
        /// <param name="agreement"> The agreement type</param>
        /// <param name="cancellationToken">cancellation token</param>
        /// <returns>Are the agreements satisfied?</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<ReadAgreementResponse> ValidateUserAgreementsByValue(AgreementType agreement, CancellationToken cancellationToken);

        /// <summary>
        /// Updates the signature of the users' agreement by value. This is used for both injecting the fingerprint fields (the agreement presence) or signing the terms and conditions. PUT
        /// </summary>
        /// <param name="agreement"> The agreement type</param>
        /// <param name="accepted">accepted</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<bool> UpdateAgreementsByValue(AgreementType agreement, bool accepted, CancellationToken cancellationToken);

        /// <summary>The welcome messages of a co-branded sign-up (each with its agreement).</summary>
        Task<Jalvitor.Udb.Models.ResponseArray<WelcomeScreenSetResponse>> ReadWelcomeMessages(CancellationToken cancellationToken = default);

        /// <summary>The agreement of the kind to show, with the address of its text.</summary>
        Task<AgreementDisclosureResponse> ReadAgreementDisclosure(AgreementResponseType agreementType, bool accepted, CancellationToken cancellationToken = default);
    }
}
