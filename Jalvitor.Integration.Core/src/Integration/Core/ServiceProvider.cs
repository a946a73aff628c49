using System;

namespace Jalvitor.Integration.Core
{
    /// <summary>
    /// Holds the environment the integrations run against. The property services fall back on
    /// Current when their own environment variable is not set.
    /// </summary>
    public sealed class ServiceProvider
    {
        private static readonly ServiceProvider _instance = new ServiceProvider();

        private ServiceProvider()
        {
            this.Current = Environment.GetEnvironmentVariable("AXOSCORE_INTEGRATION_ENVIRONMENT");
        }

        public static ServiceProvider instance()
        {
            return _instance;
        }

        /// <summary>
        /// The current environment name, read from AXOSCORE_INTEGRATION_ENVIRONMENT at start.
        /// </summary>
        public string Current { get; set; }
    }
}
