namespace Jalvitor.Udb.Client.Models
{
    /// <summary>
    /// The hosts the services that build absolute addresses (configuration, credit scores, ...)
    /// put in front of their routes. Both come from the UDB manager's configuration when it
    /// chooses an environment; none is built in.
    /// </summary>
    public static class UdbEnvironment
    {
        /// <summary>
        /// Base address of the authenticated UDB API, ending with a slash.
        /// </summary>
        public static string AuthEnv { get; set; } = string.Empty;

        /// <summary>
        /// Base address of the login API, ending with a slash.
        /// </summary>
        public static string LoginApiUrl { get; set; } = string.Empty;

        /// <summary>
        /// The UDB manager's client, whose session token the services' own clients send too.
        /// </summary>
        public static System.Net.Http.HttpClient SessionClient { get; set; }
    }
}
