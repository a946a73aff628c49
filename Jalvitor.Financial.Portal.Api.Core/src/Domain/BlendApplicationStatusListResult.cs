/*
 * Status row for one application party that holds party identity together with the loan's address,
 * reference, status and identifiers as top-level strings.
 */
namespace Jalvitor.Financial.Portal.Api.Core.Domain;


public sealed class BlendApplicationStatusListResult
{
	/// <summary>
	/// Declared nullable, so the application group may be absent.
	/// </summary>
	public BlendApplicationGroupList? BlendApplicationType { private get; set; }

	public BlendApplicationUserType UserType { private get; set; }

	public string SFID { private get; set; }

	public string FirstName { private get; set; }

	public string LastName { private get; set; }

	public string Email { private get; set; }

	public string BlendPartyId { private get; set; }

	/// <summary>
	/// These loan fields correspond to Zip, Street, City and ReferenceNumber on BlendLoan; there is
	/// no State counterpart here.
	/// </summary>
	public string BlendLoanZip { private get; set; }

	public string BlendLoanStreet { private get; set; }

	public string BlendLoanCity { private get; set; }

	public string BlendLoanReferenceNumber { private get; set; }

	public string PCLenderStatus { private get; set; }
	public string LoanType { private get; set; }
	public string BlendLoanId { private get; set; }
	public string BlendExternalId { private get; set; }
	public string BlendRedirect { private get; set; }
}
