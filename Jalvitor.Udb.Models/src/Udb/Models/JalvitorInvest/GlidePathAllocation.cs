/*
 * A glide path's allocation at start and end as text, with optional cash amounts at each end.
 */
namespace Jalvitor.Udb.Models.JalvitorInvest
{
    public sealed partial class GlidePathAllocation
    {
        public string AllocationStart { get; set; }
        public string AllocationEnd { get; set; }
        public decimal? CashStart { get; set; }
        public decimal? CashEnd { get; set; }
    }
}
