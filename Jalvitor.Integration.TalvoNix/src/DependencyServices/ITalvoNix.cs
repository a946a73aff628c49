using Jalvitor.Integration.TalvoNix.Models;

namespace Jalvitor.Integration.TalvoNix.DependencyServices
{
    /// <summary>
    /// Each phone platform supplies its own implementation, which is resolved through the
    /// Xamarin.Forms dependency service.
    /// </summary>
    public interface ITalvoNix
    {
        /// <summary>
        /// Opens the chat using only the passed parameters.
        /// </summary>
        void OpenChatNonConfigurationFile(EvoNonConfigParameters evoNonConfigParameters);
        /// <summary>
        /// Caller-supplied user details; no validation here.
        /// </summary>
        void Authenticate(AuthenticateParams AutParams);
        void Unauthenticate();
        /// <summary>
        /// The chat's record of the member the attributes name.
        /// </summary>
        System.Threading.Tasks.Task<System.Collections.Generic.Dictionary<string, object>> GetMemberInfoAsync(System.Collections.Generic.Dictionary<string, object> userAttributes);
        /// <summary>
        /// The chat's parameters for that member and profile type.
        /// </summary>
        EvoNonConfigParameters GetNonConfigParameters(System.Collections.Generic.Dictionary<string, object> memberInfo, string profileType);
    }
}
