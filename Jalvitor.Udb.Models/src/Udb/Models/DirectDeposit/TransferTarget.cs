/*
 * Declares TransferTarget, a sealed direct deposit type with no members.
 */
namespace Jalvitor.Udb.Models.DirectDeposit
{
    public sealed class TransferTarget
    {
    }
}
