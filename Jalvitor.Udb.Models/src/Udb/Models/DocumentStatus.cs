/*
 * Declares a one-member document status enum, and Available is its default.
 */
namespace Jalvitor.Udb.Models
{
    public enum DocumentStatus
    {
        Available
    }
}
