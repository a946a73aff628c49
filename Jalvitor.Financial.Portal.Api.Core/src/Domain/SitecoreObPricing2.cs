/*
 * Carries pricing inputs as one flat object. The __c members hold loan and borrower values in
 * typed form: Decimal for amounts and ratios, int for counts and terms, Boolean for flags, and
 * string for coded choices. The members after zipCode__c are all plain strings holding product and
 * display text. There is no logic; a caller sets the properties it needs. Because the numeric and
 * Boolean members are value types, any one left unset reads as 0 or false, so a receiver cannot
 * tell an unset value from a real zero or false.
 */
using System;

namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    /// <summary>
    /// This model class represents the external service POST method OB Pricing 2 body
    /// </summary>
    public sealed class SitecoreObPricing2
    {
        public string Address__c { set; get; }
        public string Amortization_Types__c { set; get; }
        /// <summary>
        /// Decimal keeps base-ten amounts exact, so 350000.25 is held as written. Unlike the
        /// double? amounts in the contact model, these members cannot be null.
        /// </summary>
        public Decimal Appraised_Value__c { set; get; }
        public string Asset_Documentation__c { set; get; }
        public string Automated_Underwriting_System__c { set; get; }
        public string Jalvitor_Premier_Banking_Relationship__c { set; get; }
        public string Bankruptcy__c { set; get; }
        public string BankruptcySeasoning__c { set; get; }
        public string BankruptcyType__c { set; get; }
        public Decimal Base_Loan_Amount__c { set; get; }
        public string Borrower_Paid_MI__c { set; get; }
        public string Broker_Compensation__c { set; get; }
        public string Buydown__c { set; get; }
        /// <summary>
        /// This Boolean defaults to false, so leaving it unset looks the same as an explicit false.
        /// </summary>
        public Boolean Calculate_Total_Loan_Amount__c { set; get; }
        public Decimal Cash_Out_Amount__c { set; get; }
        public string Cell_Phone__c { set; get; }
        public string Citizenship__c { set; get; }
        public Boolean Corporate_Relocation__c { set; get; }
        public string County__c { set; get; }
        public string Cross_Collateralization__c { set; get; }
        public string custom_fields__c { set; get; }
        public Decimal Debt_To_Income_Ratio__c { set; get; }
        public Decimal Desired_Price__c { set; get; }
        public Decimal Desired_Rate__c { set; get; }
        public string Email_Address__c { set; get; }
        public string Employment_Documentation__c { set; get; }
        public Boolean Exempt_From_VA_Funding_Fee__c { set; get; }
        public string Expanded_Approval_Level__c { set; get; }
        public string First_Name__c { set; get; }
        public Decimal Heloc_Draw_Amount__c { set; get; }
        public Decimal Heloc_Line_Amount__c { set; get; }
        public string housingEventSeasoning__c { set; get; }
        public string HousingEventType__c { set; get; }
        public string Include_LO_Compensation__c { set; get; }
        public string Income_Documentation__c { set; get; }
        public Boolean Interest_Only__c { set; get; }
        public string Last_Name__c { set; get; }
        public string Lien_Type__c { set; get; }
        public string Loan_Purpose__c { set; get; }
        public string Loan_Terms__c { set; get; }
        public string Loan_Type__c { set; get; }
        /// <summary>
        /// ltv__c and Debt_To_Income_Ratio__c are Decimal with no range check. Their scale, a
        /// fraction such as 0.8 or a percent such as 80, is whatever the caller supplies.
        /// </summary>
        public Decimal ltv__c { set; get; }
        public Decimal Monthly_Income__c { set; get; }
        /// <summary>
        /// The int members hold whole numbers only, so the caller must round a fractional input
        /// before assigning it. An unset int reads as 0.
        /// </summary>
        public int Months_Reserves__c { set; get; }
        /// <summary>
        /// The Mortgage_Lates fields come in pairs, a base name and a _24 variant, for each of 30,
        /// 60, 90 and 120. Each is a separate int, and nothing enforces any relation between the
        /// two in a pair.
        /// </summary>
        public int Mortgage_Lates_120__c { set; get; }
        public int Mortgage_Lates_120_24__c { set; get; }
        public int Mortgage_Lates_30__c { set; get; }
        public int Mortgage_Lates_30_24__c { set; get; }
        public int Mortgage_Lates_60__c { set; get; }
        public int Mortgage_Lates_60_24__c { set; get; }
        public int Mortgage_Lates_90__c { set; get; }
        public int Mortgage_Lates_90_24__c { set; get; }
        public string NMLS__c { set; get; }
        public int Number_of_Properties_Financed__c { set; get; }
        public int numberOfStories__c { set; get; }
        public string Occupance__c { set; get; }
        public Boolean Pledged_Assets__c { set; get; }
        public string Prepayment_Penalty__c { set; get; }
        public string Property_Type__c { set; get; }
        public int Rate_Lock_Term__c { set; get; }
        /// <summary>
        /// Representative_FICO__c defaults to 0, so an unset score reads as 0 rather than as
        /// absent.
        /// </summary>
        public int Representative_FICO__c { set; get; }
        public Decimal Sales_Price__c { set; get; }
        public Decimal Second_Lien_Amount__c { set; get; }
        public Boolean Self_Employed__c { set; get; }
        public string State__c { set; get; }
        public string Underwriting_Document_Type__c { set; get; }
        public string Units__c { set; get; }
        public Boolean va_First_Time_Use__c { set; get; }
        public Boolean Waive_Escrows__c { set; get; }
        public string zipCode__c { set; get; }
        /// <summary>
        /// From here on every property is a string, including rate, fee and balance values such as
        /// BoostRate and FeeLow. Any numeric parsing or formatting is left to whoever reads or
        /// writes them.
        /// </summary>
        public string ProdDescr { get; set; }
        public string ProdType { get; set; }
        public string ProdTypeDescr { get; set; }
        public string FeeLow { get; set; }
        public string FeeHigh { get; set; }
        public string MinbalToEarn { get; set; }
        public string BoostRate { get; set; }
        public string NationalRate { get; set; }
        public string AcctSubtype { get; set; }
        public string ApyTo { get; set; }
        public string IntrOptionCycle { get; set; }
        public string IntrOptionCreaMinTbeh { get; set; }
        public string Daysmtg { get; set; }
        public string CtaText { get; set; }
        public string Daystxt { get; set; }
        public string ApyToCurveNonBoosted { get; set; }
        public string ApyNon { get; set; }
        public string BoostApy { get; set; }
        public string BoostMargin { get; set; }
        public string NationalMargin { get; set; }
        public string BoostApyBalanceTier { get; set; }
        public string BoostApyBalanceTierMargin { get; set; }
        public string BoostApyBalanceTierLow { get; set; }
        public string BoostApyBalanceTierHigh { get; set; }
        public string BoostExpiration { get; set; }
        public string ApyToComparison { get; set; }
        public string SpecialImportantMessage { get; set; }
        public string LegaCopy { get; set; }
        public string TierLogic { get; set; }
        public string ObTierLogic { get; set; }
        public string ObInterestOptions { get; set; }
        public string BaseMargin { get; set; }
        public string BaseApy { get; set; }
        public string CustomProSavCDBonus { get; set; }
        public string MinbalToEarnLowTier { get; set; }
        /// <summary>
        /// The numbered BulletPoint and Perk properties are fixed slots rather than a list, so
        /// adding a point means adding a property.
        /// </summary>
        public string BaseApyBulletPoint1 { get; set; }
        public string BaseApyBulletPoint2 { get; set; }
        public string BaseApyBulletPoint3 { get; set; }
        public string BaseApyBulletPoint4 { get; set; }
        public string BaseApyBulletPoint5 { get; set; }
        public string BaseApyHeader { get; set; }
        public string BoostApyHeader { get; set; }
        public string BoostApyBulletPoint1 { get; set; }
        public string BoostApyBulletPoint2 { get; set; }
        public string BoostApyBulletPoint3 { get; set; }
        public string NoteText { get; set; }
        public string MembershipPerkPoint1 { get; set; }
        public string MembershipPerkPoint2 { get; set; }
    }
}
