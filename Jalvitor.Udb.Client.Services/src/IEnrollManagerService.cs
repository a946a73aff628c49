/*
 * Declares the enrollment manager. It has the same client, header, environment and auth members as
 * the legacy manager, plus IsRegisterApplicant, its only property with a setter.
 */
namespace Jalvitor.Udb.Client.Services
{
    #region using directives

    using Jalvitor.Udb.Client.Enums;
    using System.Collections.Generic;
    using System.Net.Http;
    using System.Runtime.CompilerServices;

    #endregion
    public interface IEnrollManagerService
    {
        HttpClient Client { [MethodImpl(MethodImplOptions.NoInlining)] get; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void SetHeaders(IDictionary<string, string> headers);

        [MethodImpl(MethodImplOptions.NoInlining)]
        IDictionary<string, string> GetHeaders();

        /// <summary>
        /// As in the legacy manager, a bare null second argument is ambiguous between this overload
        /// and the DelegatingHandler one, while omitting the argument selects this overload.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SetEnvironment(EnrollClientEnvironment enrollClientEnvironment, HttpClientHandler httpNativeClientHandler = null);

        [MethodImpl(MethodImplOptions.NoInlining)]
        void SetEnvironment(EnrollClientEnvironment enrollClientEnvironment, DelegatingHandler delegatingHandler);

        [MethodImpl(MethodImplOptions.NoInlining)]
        EnrollClientEnvironment GetEnvironment();

        /// <summary>
        /// Whether the calls are made for an applicant who is registering.
        /// </summary>
        bool IsRegisterApplicant { get; set; }

        /// <summary>
        /// The session token sent on the client.
        /// </summary>
        Jalvitor.Udb.Client.Services.ClientAuthService AuthService { get; }
    }
}
