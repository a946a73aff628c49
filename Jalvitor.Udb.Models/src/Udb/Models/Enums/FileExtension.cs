/*
 * Declares FileExtension with no named values; default(FileExtension) is zero.
 */
namespace Jalvitor.Udb.Models.Enums
{
    public enum FileExtension
    {
    }
}
