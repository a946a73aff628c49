/*
 * Declares ScheduledTransferType with no named values; any value is an integer cast.
 */
namespace Jalvitor.Udb.Models.Enums
{
    public enum ScheduledTransferType
    {
    }
}
