/*
 * One named organization setting, linked back by OrganizationId, its value kept as text.
 */
namespace Jalvitor.Udb.Login.Core.Models.Organization.Response;

public sealed class GetOrganizationSettingsResponse
{
    public int Id { get; set; }

    public int OrganizationId { get; set; }

    public string Value { get; set; }

    public string Name { get; set; }

    public string DisplayName { get; set; }
}
