/*
 * Declares no members and is not sealed; it carries no data itself.
 */
namespace Jalvitor.Udb.Models.JalvitorInvest
{
    public class MilestonePositionsMetrics
    {
    }
}
