namespace Jalvitor.Elrilia.Models.RemoteDeposit
{
    /// <summary>
    /// A deposit session's channel and request details.
    /// </summary>
    public sealed class CreateSessionRequest
    {
        public ChannelInfo channelInfo { get; set; }
        public RequestInfo requestInfo { get; set; }
    }

    /// <summary>
    /// Where the deposit comes from: the app, the device's terminal id and the origin code.
    /// </summary>
    public sealed class ChannelInfo
    {
        public string Interface { get; set; }
        public string TerminalIdentification { get; set; }
        public string TransactionOrigin { get; set; }
    }

    /// <summary>
    /// What the session deposits: the date, the amount and the number of checks.
    /// </summary>
    public sealed class RequestInfo
    {
        public string TransactionDate { get; set; }
        public double CheckAmount { get; set; }
        public int ItemCount { get; set; }
        public bool PrimaryAccount { get; set; }
    }
}
