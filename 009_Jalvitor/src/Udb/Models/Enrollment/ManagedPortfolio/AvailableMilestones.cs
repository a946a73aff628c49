namespace Jalvitor.Udb.Models.Enrollment.ManagedPortfolio
{
    public sealed class AvailableMilestones
    {
    }
}
