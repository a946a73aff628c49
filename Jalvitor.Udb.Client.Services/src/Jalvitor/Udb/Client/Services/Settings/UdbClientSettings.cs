using System.Collections.Generic;
using Jalvitor.Udb.Client.Enums;

namespace Jalvitor.Udb.Client.Services.Settings
{
    /// <summary>
    /// Configuration of the UDB client services: the base address of each environment (set by the
    /// host's configuration; none is built in) and the base service settings.
    /// </summary>
    public sealed class UdbClientSettings
    {
        public IDictionary<UdbClientEnvironment, string> EnvironmentUrls { get; } = new Dictionary<UdbClientEnvironment, string>();

        public UdbBaseServiceSettings Base { get; set; } = new UdbBaseServiceSettings();

        /// <summary>
        /// Base address of the login API; the environment's own address when not set.
        /// </summary>
        public string LoginApiUrl { get; set; }
    }

    /// <summary>
    /// Settings every UDB service shares.
    /// </summary>
    public sealed class UdbBaseServiceSettings
    {
        /// <summary>
        /// Names of the incoming request headers that are forwarded to the back end.
        /// </summary>
        public List<string> ForwardedHeaders { get; set; } = new List<string>();

        public List<string> HeaderDefinitions()
        {
            return ForwardedHeaders;
        }
    }

    /// <summary>
    /// Configuration of the enrollment client services: the base address of each environment.
    /// </summary>
    public sealed class EnrollClientSettings
    {
        public IDictionary<EnrollClientEnvironment, string> EnvironmentUrls { get; } = new Dictionary<EnrollClientEnvironment, string>();
    }
}
