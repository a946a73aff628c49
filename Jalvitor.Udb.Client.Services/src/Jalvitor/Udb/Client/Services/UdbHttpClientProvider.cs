using System.Net.Http.Formatting;
using Jalvitor.Udb.Client.Models;

namespace Jalvitor.Udb.Client.Services
{
    /// <summary>
    /// What the JSON-client services share: the formatters they read bodies with and the online
    /// banking API address (from the configured environment) that their messages name.
    /// </summary>
    public sealed class UdbHttpClientProvider
    {
        public static UdbHttpClientProvider Instance { get; } = new UdbHttpClientProvider();

        private UdbHttpClientProvider()
        {
        }

        public UdbRawConnection RawConnection { get; } = new UdbRawConnection();

        /// <summary>
        /// The environment's address with the "api" prefix of the online banking routes.
        /// </summary>
        public string OlbApiBaseUrl => UdbEnvironment.AuthEnv?.TrimEnd('/') + "/api";

        public sealed class UdbRawConnection
        {
            /// <summary>
            /// JSON (Newtonsoft) first, as the services' bodies are JSON.
            /// </summary>
            public MediaTypeFormatterCollection DefaultFormatterCollection { get; } = new MediaTypeFormatterCollection();
        }
    }
}
