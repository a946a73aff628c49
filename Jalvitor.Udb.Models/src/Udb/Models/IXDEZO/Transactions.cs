/*
 * Declares a sealed class with no members, so its instances hold no state.
 */
namespace Jalvitor.Udb.Models.IXDEZO
{
    public sealed class Transactions
    {
    }
}
