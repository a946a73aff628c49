/*
 * A member-less enum that types AmountType on one-time and recurring payment requests.
 */
namespace Jalvitor.Udb.Models.Transfers
{
    public enum AmountOptions
    {
    }
}
