/*
 * An enum without named members; its default value is zero.
 */
namespace Jalvitor.Udb.Models.MessageCenter
{
    public enum MessageOwnerType
    {
    }
}
