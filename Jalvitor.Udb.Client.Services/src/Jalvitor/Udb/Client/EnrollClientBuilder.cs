using Jalvitor.Udb.Client.Enums;

namespace Jalvitor.Udb.Client
{
    /// <summary>
    /// Base address of the enrollment back end for an environment.
    /// </summary>
    public sealed class EnrollClientBuilder : ClientBuilderBase<EnrollClientBuilder, EnrollClientEnvironment>
    {
    }
}
