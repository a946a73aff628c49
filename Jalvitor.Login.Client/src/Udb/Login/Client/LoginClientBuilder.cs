using Jalvitor.Elrilia.Login.Client.Enums;
using Jalvitor.Udb.Client;

namespace Jalvitor.Udb.Login.Client
{
    /// <summary>
    /// Base address of the login API for an environment.
    /// </summary>
    public sealed class LoginClientBuilder : ClientBuilderBase<LoginClientBuilder, LoginClientEnvironment>
    {
    }
}
