/*
 * A replacement request: the shared card fields plus a reason, comments and a default address
 * flag.
 */
namespace Jalvitor.Udb.Models.DebitCards
{
    public sealed class ReplaceDebitCard : RequestDebitCard
    {
        public string Reason { set; get; }
        public string Comments { set; get; }
        public bool IsDefaultAddress { set; get; }
    }
}
