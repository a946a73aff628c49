namespace Jalvitor.Integration.Core
{
    /// <summary>
    /// The sign-in of the user a client service calls for (its token's refresh).
    /// </summary>
    public interface ISigninManager
    {
    }
}
