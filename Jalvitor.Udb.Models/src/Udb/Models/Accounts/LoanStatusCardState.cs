/*
 * Seven loan status card states; ThreeMonthsPastDue is zero, so it is the default value.
 */
namespace Jalvitor.Udb.Models.Accounts
{
    public enum LoanStatusCardState
    {
        ThreeMonthsPastDue,
        PastMaturationDate,
        ActivePaymentDue,
        PastDuePaymentDue,
        InsideGracePeriod,
        OffcyleAccount,
        NoPaymentDueAccount
    }
}
