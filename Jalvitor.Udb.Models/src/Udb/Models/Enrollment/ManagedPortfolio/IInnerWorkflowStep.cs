/*
 * Declares an empty interface, so implementing it requires no members.
 */
namespace Jalvitor.Udb.Models.Enrollment.ManagedPortfolio
{
    public interface IInnerWorkflowStep
    {
    }
}
