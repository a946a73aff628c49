/*
 * An enum with no named members, so its default value of zero has no name.
 */
namespace Jalvitor.Udb.Models.AccountAggregation.Enums
{
    public enum ExternalAccountProcessStatus
    {
    }
}
