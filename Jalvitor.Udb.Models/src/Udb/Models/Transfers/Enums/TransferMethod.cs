/*
 * Its one member, Email, is zero and so also the default.
 */
namespace Jalvitor.Udb.Models.Transfers.Enums
{
    public enum TransferMethod
    {
        Email
    }
}
