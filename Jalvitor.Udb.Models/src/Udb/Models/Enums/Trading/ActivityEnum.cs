/*
 * Declares ActivityEnum for trading with no named values; its default is zero.
 */
namespace Jalvitor.Udb.Models.Enums.Trading
{
    public enum ActivityEnum
    {
    }
}
