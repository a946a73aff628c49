/*
 * Declares an enum with no members, so zero is its only default value.
 */
namespace Jalvitor.Udb.Models.Transfers
{
    public enum PayverisTransferType
    {
    }
}
