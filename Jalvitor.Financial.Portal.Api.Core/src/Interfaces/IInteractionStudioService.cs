/*
 * Sends feedback to, and reads personalized content from, an interaction-studio back end. It also
 * looks up dictionary key values per language, lists authenticated pages and runs a credit-score
 * enrollment call.
 */
using Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.InteractionStudio;
using Jalvitor.Financial.Portal.Api.Core.Domain;
using System.Collections.Generic;
using System.Net;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Jalvitor.Financial.Portal.Api.Core.Domain.InteractionStudio;

namespace Jalvitor.Financial.Portal.Api.Core.Interfaces
{
    public interface IInteractionStudioService
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        bool SendFeedback(FeedbackEventInput payload);

        /// <summary>
        /// This call returns a raw string, while the V2 form returns a typed list of
        /// responsePersonalizedContent items.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<string> InteractionStudioResponseAsync(InteractionStudioRequestViewModel requestData);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<List<responsePersonalizedContent>> InteractionStudioResponseAsyncV2(InteractionStudioRequestViewModel requestData);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<string> PersonalizedContent(InteractionStudioRequestViewModel payload);

        /// <summary>
        /// The CookieContainer is the same type that IClientHttpTools's GetFromServer and
        /// PostToServer take as sitecoreCookie. Here it defaults to null and may be left out.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<PersonalizedContentOutput> UnifyPersonalizedContent(PersonalizedContentInput payload, CookieContainer sitecoreCookie = default);

        [MethodImpl(MethodImplOptions.NoInlining)]
        DictionaryDto GetListOfKeyValues(string language, CookieContainer sitecoreCookie);

        /// <summary>
        /// The two GetListOfKeyValues overloads differ only by the cookie container argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        DictionaryDto GetListOfKeyValues(string language);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Dictionary<string, string> GetAuthenticatedUdbPages();

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<EnrollmentCreditScoreOutput> EnrollmentCreditScore(EnrollmentCreditScoreInput payload);

    }
}
