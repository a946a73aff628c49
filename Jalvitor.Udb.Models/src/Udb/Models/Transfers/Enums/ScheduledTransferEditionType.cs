/*
 * Single is zero, so an unset edition type reads as Single.
 */
namespace Jalvitor.Udb.Models.Transfers.Enums
{
    public enum ScheduledTransferEditionType
    {
        Single,
        Series,
        NextTransfer
    }
}
