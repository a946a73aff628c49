/*
 * Kinds of alert a user can have; members take values 0 to 8 in declaration order.
 */
namespace Jalvitor.Udb.Models.Alerts.Enums
{
    public enum UdbAlertType
    {
        CreditScoreChange,
        IndividualStmt,
        ACHDone,
        WireTransfer,
        CreditScoreChanged,
        CreditScoreGoalAchieved,
        CreditScoreRiskChanged,
        LargeCredit,
        LowBalance
    }
}
