/*
 * Declares RIAScheduledTransactionType with no named values; its default value is zero.
 */
namespace Jalvitor.Udb.Models.Enums
{
    public enum RIAScheduledTransactionType
    {
    }
}
