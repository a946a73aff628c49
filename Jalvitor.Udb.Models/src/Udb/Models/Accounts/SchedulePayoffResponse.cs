namespace Jalvitor.Udb.Models.Accounts
{
    /// <summary>
    /// The answer of a scheduled loan payoff (udb/DoLoanPayoff); no caller reads a field of it yet.
    /// </summary>
    public sealed class SchedulePayoffResponse
    {
    }
}
