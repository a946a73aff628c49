using System;
using System.Collections.Generic;
using System.Net.Http;

namespace Jalvitor.Udb.Client
{
    /// <summary>
    /// Builds the base address of one back-end client from the address configured for its
    /// environment (set by the app's environment settings; none is built in).
    /// </summary>
    public abstract class ClientBuilderBase<TBuilder, TEnvironment> where TBuilder : ClientBuilderBase<TBuilder, TEnvironment>
    {
        /// <summary>
        /// The base address of each environment of this client.
        /// </summary>
        public static IDictionary<TEnvironment, string> EnvironmentUrls { get; } = new Dictionary<TEnvironment, string>();

        protected virtual IDictionary<TEnvironment, string> Addresses => EnvironmentUrls;

        public TEnvironment Environment { get; private set; }

        public string Version { get; private set; }

        public HttpMessageHandler HttpMessageHandler { get; private set; }

        /// <summary>
        /// The base address of the chosen environment, set by WithUrl or Build.
        /// </summary>
        public string EnvironmentUri { get; private set; }

        public TBuilder WithEnvironment(TEnvironment environment)
        {
            Environment = environment;
            return (TBuilder)this;
        }

        public TBuilder WithVersion(string version)
        {
            Version = version;
            return (TBuilder)this;
        }

        public TBuilder WithHttpMessageHandler(HttpMessageHandler httpMessageHandler)
        {
            HttpMessageHandler = httpMessageHandler;
            return (TBuilder)this;
        }

        public TBuilder WithUrl(TEnvironment environment)
        {
            EnvironmentUri = Addresses.TryGetValue(environment, out var url)
                ? url
                : throw new InvalidOperationException($"No address is configured for {environment}.");
            return (TBuilder)this;
        }

        public TBuilder WithEnvironmentAndVersion(TEnvironment environment) => WithEnvironment(environment).WithUrl(environment);

        public TBuilder Build() => EnvironmentUri is null ? WithUrl(Environment) : (TBuilder)this;
    }
}
