/*
 * Nine notification kinds; AtmLimit is zero, so an unset NotificationType field reads as AtmLimit.
 */
namespace Jalvitor.Udb.Models.Alerts.Enums
{
    public enum NotificationType
    {
        AtmLimit,
        EsCreditScoreChanged,
        EsBeneficiaryChanged,
        InvestmentAccountOpened,
        AccountOpenDateChanged,
        CheckDepositIneligible,
        IndirectLending,
        StatementFormatChanged,
        PayeeDetailsChanged
    }
}
