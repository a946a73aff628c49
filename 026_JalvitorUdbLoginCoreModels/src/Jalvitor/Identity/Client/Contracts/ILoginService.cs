namespace Jalvitor.Identity.Client.Contracts
{
    /// <summary>
    /// The identity client's login calls (credential checks and tokens).
    /// </summary>
    public interface ILoginService
    {
    }
}
