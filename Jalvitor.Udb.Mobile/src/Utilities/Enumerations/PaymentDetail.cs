/*
 * Four payment situations with implicit values 0 to 3; Payoff is first.
 */
namespace Jalvitor.Udb.Mobile.Utilities.Enumerations
{
    public enum PaymentDetail
    {
        Payoff,
        PastDue,
        MatureNotPaid,
        Payment,
    }
}
