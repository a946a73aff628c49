/*
 * Two result shapes with no behaviour of their own: each starts with the same outcome members
 * (message, id, success flag, errors, created flag). The first then carries a full loan scenario,
 * and the second carries a few contact identifiers. A serializer fills them property by property,
 * so the JSON keys have to match these property names. Value-typed members cannot be null, so a
 * key missing from the payload leaves a decimal or int at 0 and a bool at false.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;

namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    /// <summary>
    /// The first five members report the outcome of the call, and the rest describe the scenario.
    /// </summary>
    public sealed class SalesforceNMSLFacetOutputv2
    {
        #region Props
        public string Message { get; set; }
        public string id { get; set; }
        public bool  success  { get; set; }
        /// <summary>
        /// errors uses the non-generic System.Array, so each item comes back as object and has to
        /// be cast before use.
        /// </summary>
        public System.Array errors { get; set; }
            
        public bool created { get; set; }
        public string AccountId { get; set; }
        public string Address { get; set; }
        public string Amortization_Types { get; set; }
              
        /// <summary>
        /// Amounts use decimal rather than double, so currency keeps exact base-10 digits. A
        /// missing amount reads as 0, not as unknown.
        /// </summary>
        public decimal Appraised_Value { get; set; }
        public string Asset_Documentation { get; set; }
        public string Automated_Underwriting_System { get; set; }
        public string Jalvitor_Premier_Banking_Relationship { get; set; }
        public string Bankruptcy { get; set; }
        public string BankruptcySeasoning { get; set; }
        public decimal Base_Loan_Amount { get; set; }
        public string Borrower_Paid_MI { get; set; }
        public string Broker_Compensation { get; set; }
        public string Buydown { get; set; }
        /// <summary>
        /// Flags like this one are bool and default to false. Many other options are free strings,
        /// and nothing here checks their allowed values.
        /// </summary>
        public bool Calculate_Total_Loan_Amount { get; set; }
        public decimal Cash_Out_Amount { get; set; }
        public string Phone { get; set; }    
        public string Citizenship { get; set; }
        public string ContactId { get; set; }
        public bool Corporate_Relocation { get; set; }
        public string County { get; set; }
        public string Cross_Collateralization { get; set; }
        /// <summary>
        /// custom_fields is a single string, so any extra data has to arrive as text.
        /// </summary>
        public string custom_fields { get; set; }
        public decimal Debt_To_Income_Ratio { get; set; }
        public decimal Desired_Price { get; set; }    
        public decimal Desired_Rate { get; set; }
        public string Email { get; set; }
        public string Employment_Documentation { get; set; }
        public bool Exempt_From_VA_Funding_Fee { get; set; }
        public string Expanded_Approval_Level { get; set; }
        public string First_Name { get; set; }
        public string Foreclosure { get; set; }
        public string guid { get; set; }
        public decimal Heloc_Draw_Amount { get; set; }
        public decimal Heloc_Line_Amount { get; set; }
        public string housingEventSeasoning { get; set; }
        public string HousingEventType { get; set; }
        public string Include_LO_Compensation { get; set; }
        public string Income_Documentation { get; set; }
        public bool Interest_Only { get; set; }
        public string Last_Name { get; set; }
        public string LeadSource { get; set; }
        public string Leadsourcedetail { get; set; }
        public string Lien_Type { get; set; }
        public string Loan_Purpose { get; set; }
        public string Loan_Terms { get; set; }
        public string Loan_Type { get; set; }
        public decimal Monthly_Income { get; set; }
        public int Months_Reserves { get; set; }
        /// <summary>
        /// Each late-payment count is an int that reads 0 when absent, the _24 variants as well as
        /// the others.
        /// </summary>
        public int Mortgage_Lates_120 { get; set; }
        public int Mortgage_Lates_120_24 { get; set; }
        public int Mortgage_Lates_30 { get; set; }
        public int Mortgage_Lates_30_24 { get; set; }
        public int Mortgage_Lates_60 { get; set; }
        public int Mortgage_Lates_60_24 { get; set; }
        public int Mortgage_Lates_90 { get; set; }
        public int Mortgage_Lates_90_24 { get; set; }
        public string Nmls_Id { get; set; }
        public int Number_of_Properties_Financed { get; set; }
        public int numberOfStories { get; set; }
        public string Occupance { get; set; }
        public bool Pledged_Assets { get; set; }
        public string Prepayment_Penalty { get; set; }
        public string ProductType { get; set; }
        public string Property_Type { get; set; }
        public int Rate_Lock_Term { get; set; }
        public int Representative_FICO { get; set; }
        public decimal Sales_Price { get; set; }
        public decimal Second_Lien_Amount { get; set; }
        public bool Self_Employed { get; set; }
        public string State { get; set; }
        public string SubBranch { get; set; }
        public string Underwriting_Document_Type { get; set; }
        public string Units { get; set; }
        public bool va_First_Time_Use { get; set; }
        public bool Waive_Escrows { get; set; }
        public string WCPL_Scorecard { get; set; }
        public string WebSource { get; set; }
        public string Zip { get; set; }
        /// <summary>
        /// Unlike the int Mortgage_Lates_* counts above, these two are strings. They hold whatever
        /// text the payload sends and are null when absent.
        /// </summary>
        public string Mortgage_Lates_12 { get; set; }
        public string Mortgage_Lates_24 { get; set; }
        public string Housing_event_history { get; set; }
        public string BankruptcyType { get; set; }
        public string CblInterestOnly { get; set; }

        #endregion


    }

    /// <summary>
    /// A slimmer shape: the same outcome members, followed by contact identifiers.
    /// </summary>
    public sealed class SalesforceNMSLOutput
    {
        #region Props

        public string Message { get; set; }
        public string id { get; set; }
        public bool success { get; set; }
        public System.Array errors { get; set; }

        public bool created { get; set; }

        /// <summary>
        /// These names start in lower case, unlike Nmls_Id and WebSource above. Newtonsoft.Json
        /// ignores case when matching names on read, but a case-sensitive serializer would treat
        /// them as different keys.
        /// </summary>
        public string nmls_Id { get; set; }

        public string firstname { get; set; }
        public string lastname { get; set; }
        public string webSource { get; set; }
        public string accountId { get; set; }
        public string contactId { get; set; }
        public string wcpl_Scorecard { get; set; }


        #endregion
    }
}
