/*
 * An organization's names, contacts, white-label flag and a user id, plus its settings list.
 */
using System.Collections.Generic;

namespace Jalvitor.Udb.Login.Core.Models.Organization.Response;

public sealed partial class GetOrganizationResponse
{
    public int Id { get; set; }

    public string Name { get; set; }

    public string DisplayName { get; set; }

    public string Email { get; set; }

    public string Phone { get; set; }

    public string Url { get; set; }

    public bool IsWhiteLabel { get; set; }

    public int UserId { get; set; }

    /// <summary>
    /// Null unless assigned; an IEnumerable may be a deferred query re-run on each enumeration.
    /// </summary>
    public IEnumerable<GetOrganizationSettingsResponse> Settings { get; set; }
}
