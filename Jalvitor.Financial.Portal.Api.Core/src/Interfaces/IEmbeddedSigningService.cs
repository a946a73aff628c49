/*
 * Three synchronous embedded-signing calls, each taking its own view model and returning a plain
 * string: a consent URL, a user access token and a signing URL.
 */
using Jalvitor.Financial.Portal.Api.Core.Domain;
using System.Runtime.CompilerServices;

namespace Jalvitor.Financial.Portal.Api.Core.Interfaces
{
    public interface IEmbeddedSigningService
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        string UserConsentUrl(DocuSignConsentUrlViewModel userData);

        [MethodImpl(MethodImplOptions.NoInlining)]
        string UserAccessToken(DocuSignAccessTokenViewModel userData);

        [MethodImpl(MethodImplOptions.NoInlining)]
        string UserSigningUrl(DocuSignCreateDocumentUrlViewModel userData);
    }
}
