using System.Threading;

namespace Jalvitor.Udb.Client.Services.Internal
{
    /// <summary>
    /// The security context of the current call flow: the request headers (request and session
    /// ids, access token, user agent) that the legacy enrollment posts forward. Each async flow
    /// sees its own context; one that set none gets an empty one.
    /// </summary>
    public sealed class SecurityContext
    {
        private static readonly AsyncLocal<SecurityContext> CurrentContext = new AsyncLocal<SecurityContext>();

        public static SecurityContext Current
        {
            get => CurrentContext.Value ??= new SecurityContext();
            set => CurrentContext.Value = value;
        }

        public SecurityRequestHeaders RequestHeaders { get; set; } = new SecurityRequestHeaders();
    }

    /// <summary>
    /// The header values the legacy enrollment posts carry (a header goes empty until its value
    /// is set; the request id is the context's own).
    /// </summary>
    public sealed class SecurityRequestHeaders
    {
        public string RequestId { get; set; } = System.Guid.NewGuid().ToString();

        public string SessionId { get; set; } = string.Empty;

        public string AccessToken { get; set; } = string.Empty;

        public string UserAgent { get; set; } = "Jalvitor.Udb.Client";
    }
}
