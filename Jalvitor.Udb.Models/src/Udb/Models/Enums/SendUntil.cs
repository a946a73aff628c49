/*
 * Declares SendUntil with no named values; default(SendUntil) is zero.
 */
namespace Jalvitor.Udb.Models.Enums
{
    public enum SendUntil
    {
    }
}
