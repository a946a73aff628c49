/*
 * Three edit kinds: one payment, a whole series, or one occurrence.
 */
namespace Jalvitor.Udb.Mobile.Utilities.Enumerations
{
    public enum BillPayOperationEnum
    {
        EditPayment,
        EditSeries,
        EditOcurrence
    }
}
