/*
 * Declares no named values, so a default one holds zero.
 */
namespace Jalvitor.Udb.Models.Payees
{
    public enum EBillAutoPayTypeAutoPayOption
    {
    }
}
