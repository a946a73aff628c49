namespace Jalvitor.Udb.Login.Core.Models.Organization.Response;

public sealed partial class GetOrganizationResponse
{
    /// <summary>
    /// Whether the organization has milestones (goals) switched on for its investors.
    /// </summary>
    public bool MilestoneInit { get; set; }
}
