/*
 * Two payee states; Active is zero, so it is the default.
 */
namespace Jalvitor.Udb.Models.Payees
{
    public enum PayeeTypeStatus
    {
        Active,
        Deleted
    }
}
