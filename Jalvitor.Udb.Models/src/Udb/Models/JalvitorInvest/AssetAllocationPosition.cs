/*
 * One asset class in an allocation, with its target rate kept as text.
 */
namespace Jalvitor.Udb.Models.JalvitorInvest
{
    public sealed class AssetAllocationPosition
    {
        public string Name { get; set; }
        public string Code {get; set;}
        public string Category {get; set;}
        public string TargetAllocationRate {get; set;}
    }
}
