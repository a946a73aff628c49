/*
 * Two outcomes. Success is 0, so an unset value reads as Success.
 */
namespace Jalvitor.Udb.Mobile.Utilities.Enumerations
{
    public enum RecordStatusEnum
    {
        Success,
        Failure,
    }
}
