/*
 * Marks a transaction detail as selectable or not; Selectable is 0, the default.
 */
namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Plan
{
    public enum TransactionDetailType
    {
        Selectable,
        NonSelectable
    }
}
