/*
 * Declares Document, a sealed document type with no members of its own.
 */
namespace Jalvitor.Udb.Models.Documents
{
    public sealed class Document
    {
    }
}
