namespace Jalvitor.Elrilia.Models.RemoteDeposit
{
    /// <summary>
    /// The request that starts a remote deposit session, with how the check is processed.
    /// </summary>
    public sealed class StartSessionRequest : RemoteDepositRequest
    {
        public bool IsFrontEndCheckProcess { get; set; }
        public bool IsLessBalanceOverDraft { get; set; }
    }
}
