/*
 * Declares no members and is sealed, so it holds no data at all.
 */
namespace Jalvitor.Udb.Models.JalvitorInvest
{
    public sealed class MilestoneSharedMetrics
    {
    }
}
