/*
 * The borrow account categories that BorrowAccount.Category and UdbReferenceAccount.CategoryType
 * hold, or null when unset.
 */
namespace Jalvitor.Udb.Models.AccountAggregation.PFM
{
    public enum CategoryType
    {
        ServiceCharges,
        ChargesAndPayments
    }
}
