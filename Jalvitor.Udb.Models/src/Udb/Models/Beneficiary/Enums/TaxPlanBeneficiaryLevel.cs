/*
 * Ranks a tax-plan beneficiary as primary or contingent; values start at one, so a default of zero
 * matches neither.
 */
namespace Jalvitor.Udb.Models.Beneficiary.Enums
{
    public enum TaxPlanBeneficiaryLevel { Primary = 1, Contingent = 2 }
}
