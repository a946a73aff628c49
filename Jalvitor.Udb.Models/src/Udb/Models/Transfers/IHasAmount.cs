/*
 * Lets code set a decimal amount on an implementer without reading it back.
 */
namespace Jalvitor.Udb.Models.Transfers
{
    public interface IHasAmount
    {
        decimal Amount { set; }
    }
}
