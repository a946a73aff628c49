/*
 * Carries the inputs of a loan pricing request as plain settable properties covering borrower,
 * property, loan, compensation and contact details, with no validation attributes. Value-type
 * members fall back to zero or false when the request omits them, so an unset amount, ratio or
 * flag cannot be told apart from a real zero or false.
 */
namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    public sealed class ObPricingViewModel
    {
        #region Class Properties

        public string Name { get; set; }
        public string Asset_Documentation { get; set; }
        public decimal Appraised_Value { get; set; }
        public string Automated_Underwriting_System { get; set; }
        public string Bankruptcy { get; set; }
        public string Buydown { get; set; }
        public decimal Base_Loan_Amount { get; set; }
        public string Borrower_Paid_MI { get; set; }
        /// <summary>
        /// Defaults to false when omitted, like every bool in this model.
        /// </summary>
        public bool Calculate_Total_Loan_Amount { get; set; }
        public string Citizenship { get; set; }
        public bool Corporate_Relocation { get; set; }
        public string County { get; set; }
        /// <summary>
        /// Whole number only; a value such as 43.5 fails to bind to this int.
        /// </summary>
        public int Debt_To_Income_Ratio { get; set; }
        public string Employment_Documentation { get; set; }
        public string Expanded_Approval_Level { get; set; }
        public bool Exempt_From_VA_Funding_Fee { get; set; }
        /// <summary>
        /// Also an int, so a rate such as 6.875 cannot be carried, while Desired_Price is decimal.
        /// </summary>
        public int Desired_Rate { get; set; }
        public decimal Desired_Price { get; set; }
        public string Loan_Purpose { get; set; }
        public string First_Name { get; set; }
        public bool First_Time_Home_Buyer { get; set; }
        public string Foreclosure { get; set; }
        public string Include_LO_Compensation { get; set; }
        public string Income_Documentation { get; set; }
        public bool Interest_Only { get; set; }
        public string Last_Name { get; set; }
        public int numberOfStories { get; set; }
        public int Months_Reserves { get; set; }
        public decimal Monthly_Income { get; set; }
        public string Loan_Type { get; set; }
        public string Loan_Terms { get; set; }
        public string Zip { get; set; }
        public bool Waive_Escrows { get; set; }
        public bool va_First_Time_Use { get; set; }
        public string State { get; set; }
        public bool Self_Employed { get; set; }
        /// <summary>
        /// A whole-number amount, unlike the decimal Sales_Price, Base_Loan_Amount and Cash_Out.
        /// </summary>
        public int Second_Lien_Amount { get; set; }
        public decimal Sales_Price { get; set; }
        public int Representative_FICO { get; set; }
        public string Prepayment_Penalty { get; set; }
        public bool Pledged_Assets { get; set; }
        public string Address { get; set; }
        public string Lien_Type { get; set; }
        public string Occupance { get; set; }
        public string Property_Type { get; set; }
        /// <summary>
        /// Held as text rather than a number, so no numeric check applies to the unit count.
        /// </summary>
        public string Units { get; set; }
        public string Amortization_Types { get; set; }
        public string ProgramType { get; set; }
        public string Underwriting_Document_Type { get; set; }
        public string Broker_Compensation { get; set; }
        /// <summary>
        /// Held as text, so the lock term's unit and format are left to whatever consumes it.
        /// </summary>
        public string Rate_Lock_Term { get; set; }
        public string Cross_Collateralization { get; set; }
        public string Jalvitor_Premier_Banking_Relationship { get; set; }
        public string Nmls_Id { get; set; }
        public string Phone { get; set; }
        public string Email { get; set; }
        public decimal Cash_Out { get; set; }
        #endregion
    }
}
