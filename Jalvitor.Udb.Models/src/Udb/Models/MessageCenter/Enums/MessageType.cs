/*
 * Declares no named values, so its default holds just zero.
 */
namespace Jalvitor.Udb.Models.MessageCenter.Enums
{
    public enum MessageType
    {
    }
}
