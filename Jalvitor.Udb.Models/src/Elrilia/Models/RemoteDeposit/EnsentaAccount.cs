namespace Jalvitor.Elrilia.Models.RemoteDeposit
{
    /// <summary>
    /// An account sent with a remote deposit request.
    /// </summary>
    public sealed class EnsentaAccount
    {
    }
}
