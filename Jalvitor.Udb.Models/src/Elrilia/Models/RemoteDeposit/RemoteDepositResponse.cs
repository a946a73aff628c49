/*
 * Carries a session id and token; RiskFactor and SingleDepositResponse extend it.
 */
namespace Jalvitor.Elrilia.Models.RemoteDeposit
{
    public class RemoteDepositResponse
    {
        public string SessionId { get; set; }

        public string SessionToken { get; set; }
    }
}
