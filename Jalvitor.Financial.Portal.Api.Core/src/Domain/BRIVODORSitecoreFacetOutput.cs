/*
 * Gathers one user's profile, mortgage-scenario inputs, consent values and campaign tags into one
 * flat object of settable properties with no logic. It nests an ActivateRateWatch in RateWatchInfo
 * and holds values of other domain types for loan purpose, credit score, property type and
 * occupancy.
 */
namespace Jalvitor.Financial.Portal.Api.Core.Domain;

using System;

public sealed class BRIVODORSitecoreFacetOutput
{
	public int UserId { private get; set; }

	public string Brand { private get; set; }

	public string LeadSource { private get; set; }

	public string SubBranch { private get; set; }

	public bool PayOffSecondMortgage { private get; set; }

	public bool SecondMortgageProceeds { private get; set; }

	public LoanPurposeInterestSCO LoanPurpose { private get; set; }

	/// <summary>
	/// Money amounts use double, so they are binary floating-point values rather than exact
	/// decimals.
	/// </summary>
	public double BaseLoanAmount { private get; set; }

	public double SalesPrice { private get; set; }

	public double AppraisedValue { private get; set; }

	public double MortgageBalance { private get; set; }

	public double CashOut { private get; set; }

	public double DownPayment { private get; set; }

	public CreditScoreSCO CreditScore { private get; set; }

	public string ZipCode { private get; set; }

	public double Points { private get; set; }

	public PropertyTypeSCO PropertyType { private get; set; }

	public PropertyIntendedSCO Occupancy { private get; set; }

	public bool VaFirstTimeUse { private get; set; }

	public bool EscrowImpounds { private get; set; }

	public string UserName { private get; set; }

	public string FirstName { private get; set; }

	public string LastName { private get; set; }

	public string CIF { private get; set; }

	public string Email { private get; set; }

	public string Phone { private get; set; }

	/// <summary>
	/// SSN is text, which keeps leading zeros; Constants.RegexSSN describes the nine-digit form.
	/// </summary>
	public string SSN { private get; set; }

	public string Gender { private get; set; }

	/// <summary>
	/// DateTime is a value type, so an unset Birthdate or LastModification reads as
	/// DateTime.MinValue, never null.
	/// </summary>
	public DateTime Birthdate { private get; set; }

	public int BrandId { private get; set; }

	public DateTime LastModification { private get; set; }

	public string MortgageRateQuotes { private get; set; }

	public string SitecoreContactId { private get; set; }

	public string RateWatchId { private get; set; }

	public string Message { private get; set; }

	public ActivateRateWatch RateWatchInfo { private get; set; }

	public string LastEConsent { private get; set; }

	public string LastSMSConsent { private get; set; }

	public string VCID { private get; set; }

	/// <summary>
	/// The lowercase utm_ names mirror the standard UTM campaign query parameters.
	/// </summary>
	public string utm_source { private get; set; }

	public string utm_medium { private get; set; }

	public string utm_campaign { private get; set; }

	public string utm_content { private get; set; }

	public string utm_term { private get; set; }
}
