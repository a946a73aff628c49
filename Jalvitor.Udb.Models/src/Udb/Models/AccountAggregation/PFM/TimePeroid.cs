/*
 * An enum without named members, so its default value of zero has no name.
 */
namespace Jalvitor.Udb.Models.AccountAggregation.PFM
{
    public enum TimePeroid
    {
    }
}
