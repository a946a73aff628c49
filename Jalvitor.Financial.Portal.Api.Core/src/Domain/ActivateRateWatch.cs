/*
 * Holds one rate-watch record as settable properties with no behaviour: an identifier, update type
 * and cadence, a loan-terms value, two flags, and three parallel target slots.
 */
namespace Jalvitor.Financial.Portal.Api.Core.Domain;


public sealed class ActivateRateWatch
{
	public string Id { private get; set; }

	public string Update_Type__c { private get; set; }

	public string Update_Cadence__c { private get; set; }

	public string Loan_Terms__c { private get; set; }

	/// <summary>
	/// TR1, TR2 and TR3 each repeat the same four string fields (loan term, desired rate, discount
	/// points, product number), so rates and points are kept as text, not numbers.
	/// </summary>
	public string TR1_Loan_Term__c { private get; set; }

	public string TR1_Desired_Rate__c { private get; set; }

	public string TR1_Discount_Points__c { private get; set; }

	public string TR1_Product_Number__c { private get; set; }

	public string TR2_Loan_Term__c { private get; set; }

	public string TR2_Desired_Rate__c { private get; set; }

	public string TR2_Discount_Points__c { private get; set; }

	public string TR2_Product_Number__c { private get; set; }

	public string TR3_Loan_Term__c { private get; set; }

	public string TR3_Desired_Rate__c { private get; set; }

	public string TR3_Discount_Points__c { private get; set; }

	public string TR3_Product_Number__c { private get; set; }

	public bool Is_Subscription_Active__c { private get; set; }

	public bool Eligible_for_RateWatch__c { private get; set; }
}
