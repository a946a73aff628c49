/*
 * Describes one party on a loan application, with name, e-mail and identifiers as strings.
 */
namespace Jalvitor.Financial.Portal.Api.Core.Domain;

public sealed class BlendApplicationStatusList
{
	public string Type { private get; set; }

	public string SFID { private get; set; }

	public string FirstName { private get; set; }

	public string LastName { private get; set; }

	public string Email { private get; set; }

	public string BlendPartyId { private get; set; }

	/// <summary>
	/// Holds a single BlendLoan despite the plural name.
	/// </summary>
	public BlendLoan BlendLoans { private get; set; }
}
