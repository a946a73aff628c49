/*
 * Holds one loan's property address, status, loan-officer contact and identifiers, every value a
 * string with no parsing.
 */
namespace Jalvitor.Financial.Portal.Api.Core.Domain;

public sealed class BlendLoan
{
	public string Zip { private get; set; }

	public string Street { private get; set; }

	public string State { private get; set; }

	public string ReferenceNumber { private get; set; }

	public string PropertyUsageType { private get; set; }

	public string PropertyType { private get; set; }

	/// <summary>
	/// Cased PclenderStatus here but PCLenderStatus in BlendApplicationStatusListResult, so a
	/// case-sensitive name-based mapping will not pair them.
	/// </summary>
	public string PclenderStatus { private get; set; }

	public string PCLenderLoanNumber { private get; set; }

	public string PCLenderBRIVODORLabel { private get; set; }

	public string MLOPhone { private get; set; }

	public string MLOLastName { private get; set; }

	public string MLOFirstName { private get; set; }

	/// <summary>
	/// LoanAmount is text, so any arithmetic needs an explicit parse first.
	/// </summary>
	public string LoanAmount { private get; set; }

	public string LoanType { private get; set; }

	public string LeadId { private get; set; }

	public string EventStatus { private get; set; }

	public string City { private get; set; }

	public string BlendPartyRecordId { private get; set; }

	public string BlendLoanId { private get; set; }

	public string BlendExternalId { private get; set; }
}
