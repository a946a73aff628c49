/*
 * An enum without named values; its default value is zero.
 */
namespace Jalvitor.Udb.Models.Payees
{
    public enum ItemsChoice
    {
    }
}
