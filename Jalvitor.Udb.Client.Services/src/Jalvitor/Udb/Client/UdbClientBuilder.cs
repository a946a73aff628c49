using Jalvitor.Udb.Client.Enums;

namespace Jalvitor.Udb.Client
{
    /// <summary>
    /// Base address of the UDB back end for an environment.
    /// </summary>
    public sealed class UdbClientBuilder : ClientBuilderBase<UdbClientBuilder, UdbClientEnvironment>
    {
        /// <summary>
        /// The card-payment (Cybersource) calls go to the environment's UDB address.
        /// </summary>
        public string GetCybersourceUrl() => Build().EnvironmentUri;
    }
}
