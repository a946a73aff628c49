namespace Jalvitor.Udb.Login.Core.Models.Organization.Request;

/// <summary>
/// Asks for one organization by its id.
/// </summary>
public sealed class GetOrganizationRequest
{
    public int OrganizationID { get; set; }
}
