using System.Collections.Generic;

namespace Jalvitor.Elrilia.Models.RemoteDeposit
{
    /// <summary>
    /// One item of a deposit batch with the risk factors found for it.
    /// </summary>
    public sealed class DepositItem
    {
        public List<RiskFactor> RiskFactors { get; set; }
    }
}
