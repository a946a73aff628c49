/*
 * Declares asynchronous calls for personalized page content, a page list, a language's string
 * table, experience feedback and enrollment credit score posting. Each method takes a
 * CancellationToken as its last parameter. Most return typed results, while PostExperienceFeedback
 * returns the raw HTTP response.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Financial.Portal.Api.Core.Domain;
using Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.InteractionStudio;
using Jalvitor.Financial.Portal.Api.Core.Domain.InteractionStudio;

namespace Jalvitor.FinancialPortal.Client.Services
{
    public interface IInteractionStudioService
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        Task<PersonalizedContentOutput> GetPersonalizedContent(string pageKey, string email, CancellationToken cancellationToken);

        /// <summary>
        /// This overload puts an application argument ahead of pageKey. A call with three strings
        /// and a token binds here, and a call with two strings and a token binds to the other
        /// overload.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        Task<PersonalizedContentOutput> GetPersonalizedContent(string application, string pageKey, string email, CancellationToken cancellationToken);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        Task<IEnumerable<string>> GetAuthenticatedUdbPages(CancellationToken cancellationToken);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        Task<DictionaryDto> GetStringTable(string language, CancellationToken cancellationToken);
        
        /// <summary>
        /// Returns the raw response, so checking the status is left to the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        Task<HttpResponseMessage> PostExperienceFeedback(PostExperienceFeedbackRequest payload, CancellationToken cancellationToken);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        Task<PersonalizedContentOutput> GetDynamicPersonalizedContent(string page, string email, CancellationToken cancellationToken);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        Task<EnrollmentCreditScoreOutput> PostEnrollmentCreditScore(PostEnrollmentCreditScoreRequest payload, CancellationToken cancellationToken);
    }
}
