/*
 * Declares no named values; a default instance holds just zero.
 */
namespace Jalvitor.Udb.Models.Payees.Enums
{
    public enum PaymentStatesType
    {
    }
}
