/*
 * Declares no named members, so a default instance holds an unnamed zero.
 */
namespace Jalvitor.Udb.Models.AccountAggregation.PFM
{
    public enum UdbAccountSource
    {
    }
}
