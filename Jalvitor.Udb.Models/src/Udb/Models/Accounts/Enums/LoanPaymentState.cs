/*
 * Declares an enum with no named members, so values come only from casts.
 */
namespace Jalvitor.Udb.Models.Accounts.Enums
{
    public enum LoanPaymentState
    {
    }
}
