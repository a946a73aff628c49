using Foundation;

using Jalvitor.Integration.TalvoNix.GalviLor;

namespace Jalvitor.Integration.TalvoNix.iOS.DependencyServices
{
    /// <summary>
    /// iOS implementation of ITalvoNix in which every member is an empty body, so callers on this
    /// platform get no chat, sign-in or sign-out behaviour and no exceptions.
    /// </summary>
    public sealed class TalvoNixImplementation : Jalvitor.Integration.TalvoNix.DependencyServices.ITalvoNix
    {
        /// <summary>
        /// Constructed with each instance but never read by the members below.
        /// </summary>
        readonly TalvoNixUtilities talvoNixUtilities = new TalvoNixUtilities();
        /// <summary>
        /// NoInlining keeps each empty method as a real call rather than letting it be inlined
        /// away.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void OpenChat()
        {
        }
        /// <param name="authenticateParams"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Authenticate(Models.AuthenticateParams authenticateParams) {
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Unauthenticate() {
        }

        /// <param name="evoNonConfigParameters"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void OpenChatNonConfigurationFile(Models.EvoNonConfigParameters evoNonConfigParameters) {
        }

        /// <summary>
        /// No chat on this platform: no member record, and the chat's parameters at their defaults.
        /// </summary>
        public System.Threading.Tasks.Task<System.Collections.Generic.Dictionary<string, object>> GetMemberInfoAsync(System.Collections.Generic.Dictionary<string, object> userAttributes)
            => System.Threading.Tasks.Task.FromResult(new System.Collections.Generic.Dictionary<string, object>());

        public Models.EvoNonConfigParameters GetNonConfigParameters(System.Collections.Generic.Dictionary<string, object> memberInfo, string profileType)
            => new Models.EvoNonConfigParameters();

    }
}
