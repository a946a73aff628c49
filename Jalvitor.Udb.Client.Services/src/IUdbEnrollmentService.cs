namespace Jalvitor.Udb.Client.Services
{
    using System.Runtime.CompilerServices;
    using System.Threading;
    using System.Threading.Tasks;
    using Jalvitor.Udb.Models.Enrollment.CompleteUdbRegistration;

    /// <summary>
    /// Contract for completing registration and for the two SSN-based checks run during enrollment.
    /// </summary>
    public interface IUdbEnrollmentService
    {
        /// <summary>
        /// Posts the completed UDB registration request.
        /// </summary>
        /// <param name="user">The user.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>the Response interface for CompleteUdbRegistration</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<CompleteUdbRegistrationResponse> PostCompleteOlbRegistration(CompleteUdbRegistrationRequest user, CancellationToken cancellationToken);

        /// <summary>
        /// IS User Blocked listed.
        /// </summary>
        /// <param name="SSN">The social security number.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>the bool responce</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<bool> IsUserBlockedlisted(string SSN, CancellationToken cancellationToken);

        /// <summary>
        /// IS User In Failed Registration Queue.
        /// </summary>
        /// <param name="SSN">The social security number.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>the bool responce</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<bool> IsUserInFailedRegistrationQueue(string SSN, CancellationToken cancellationToken);

        /// <summary>
        /// Updates the user-facing enrollment (names, primary email) UDB keeps of a user.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<AddUdbEnrollmentResponse> UpdateUdbUserFacingEnrollment(AddUdbEnrollmentRequest request, CancellationToken cancellationToken = default);

        /// <summary>
        /// Stamps the user's first BRIVODOR sign-in.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task UpdateBrivodorLoginTimeAsync(UpdateBrivodorLoginTimeRequest request, CancellationToken cancellationToken = default);
    }
}
