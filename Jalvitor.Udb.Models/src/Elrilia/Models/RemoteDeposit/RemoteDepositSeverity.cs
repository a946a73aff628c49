namespace Jalvitor.Elrilia.Models.RemoteDeposit
{
    /// <summary>
    /// Severity of a risk factor; RiskFactor.Severity holds its name as text.
    /// </summary>
    public enum RemoteDepositSeverity
    {
        Error
    }
}
