/*
 * Describes the shared manager that owns the HTTP client, the default headers and the selected
 * environment used by the client services. Services built on BrivodorServiceBase forward
 * SetDefaultHeaders to SetHeaders, so headers set through any one of them go to the single manager
 * they all share. SearchIdentityAsync is a default interface method that wraps this manager in a
 * new ElriliaManagerService on every call.
 */
using System.Collections.Generic;
using System.Net.Http;
using Jalvitor.FinancialPortal.Client.Enums;

namespace Jalvitor.FinancialPortal.Client.Services
{
    public interface IBrivodorManagerService
    {
        /// <summary>The identity provider that serves the customer (the Elrilia sign-in's first call), through this manager's client.</summary>
        System.Threading.Tasks.Task<Jalvitor.Financial.Portal.Api.Core.Areas.Elrilia.Domain.ViewModels.ElriliaResult<Jalvitor.Financial.Portal.Api.Core.Areas.Elrilia.Domain.ViewModels.ElriliaIdentitySearchResponse>> SearchIdentityAsync(string customerId, string role = null)
            => new Implementation.ElriliaManagerService(this).SearchIdentityAsync(customerId, role);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void SetHeaders(IDictionary<string, string> headers);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        IDictionary<string, string> GetHeaders();

        HttpClient Client
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }

        /// <summary>
        /// Of the two overloads, only this one has a default handler (null), so a call passing just
        /// the environment binds here. A literal null second argument is ambiguous between them and
        /// will not compile.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void SetEnvironment(BrivodorClientEnvironment brivodorClientEnvironment, HttpClientHandler httpNativeClientHandler = null);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void SetEnvironment(BrivodorClientEnvironment brivodorClientEnvironment, DelegatingHandler delegatingHandler);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        BrivodorClientEnvironment GetEnvironment();

        /// <summary>
        /// The session token sent on the client.
        /// </summary>
        Jalvitor.Udb.Client.Services.ClientAuthService AuthService { get; }
    }
}
