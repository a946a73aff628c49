/*
 * Carries the inputs of one pricing request as plain settable properties: borrower details, loan
 * amounts and terms, property location and type, credit figures and a set of yes-or-no options.
 * The properties mix strings, decimals, ints and bools, and that mix decides what appears when the
 * object is serialized.
 */
using Newtonsoft.Json;


namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    /// <summary>
    /// Null handling affects only the string properties. Decimal, int and bool fields are never
    /// null, so unset ones are still written, e.g. Appraised_Value__c as 0 and Interest_Only__c as
    /// false.
    /// </summary>
    [JsonObject(ItemNullValueHandling = NullValueHandling.Ignore)]
    public sealed class SitecoreObPricing
    {
        public string Name { get; set; }
        public string Asset_Documentation__c { get; set; }
        public decimal Appraised_Value__c { get; set; }
        public string Automated_Underwriting_System__c { get; set; }
        public string Bankruptcy__c { get; set; }
        public string Buydown__c { get; set; }
        public decimal Base_Loan_Amount__c { get; set; }
        public string Borrower_Paid_MI__c { get; set; }
        public bool Calculate_Total_Loan_Amount__c { get; set; }
        public string Citizenship__c { get; set; }
        public bool Corporate_Relocation__c { get; set; }
        /// <summary>
        /// Held as int, so only whole numbers fit; Desired_Rate__c below is the same.
        /// </summary>
        public int Debt_To_Income_Ratio__c { get; set; }
        public bool Exempt_From_VA_Funding_Fee__c { get; set; }
        public int Desired_Rate__c { get; set; }   
        public decimal Desired_Price__c { get; set; }  
        public string Loan_Purpose__c { get; set; }
        public string First_Name__c { get; set; }
        public bool First_Time_Home_Buyer__c { get; set; }
        public string Foreclosure__c { get; set; }
        public string Include_LO_Compensation__c { get; set; }
        public bool Interest_Only__c { get; set; }
        public string Last_Name__c { get; set; }
        public int numberOfStories__c { get; set; }
        public int Months_Reserves__c { get; set; }
        public decimal Monthly_Income__c { get; set; }
        /// <summary>
        /// Kept as a string, so its format is not checked here.
        /// </summary>
        public string Loan_Terms__c { get; set; }
        public string Zip__c { get; set; }
        public bool Waive_Escrows__c { get; set; }
        public string State__c { get; set; }
        public bool Self_Employed__c { get; set; }
        public int Second_Lien_Amount__c { get; set; }
        public decimal Sales_Price__c { get; set; }
        public int Representative_FICO__c { get; set; }
        public string Prepayment_Penalty__c { get; set; }
        public bool Pledged_Assets__c { get; set; }
        public string Address__c { get; set; }
        public string Occupance__c { get; set; }
        public string Property_Type__c { get; set; }

        public string Underwriting_Document_Type__c { get; set; }
        public string Broker_Compensation__c { get; set; }
        public int Rate_Lock_Term__c { get; set; }
        public string Cross_Collateralization__c { get; set; }
        public string Jalvitor_Premier_Banking_Relationship__c { get; set; }
        public string NMLS__c { get; set; }
        public string Email_Address__c { get; set; }
        public string Cell_Phone__c { get; set; }
        public decimal Cash_Out_Amount__c { get; set; }
        /// <summary>
        /// A separate key from Representative_FICO__c; nothing here copies one to the other.
        /// </summary>
        public int fico__c { get; set; }
        /// <summary>
        /// Units are a string here, not a number, so any text value is accepted.
        /// </summary>
        public string Units__c { get; set; }
    }
}
