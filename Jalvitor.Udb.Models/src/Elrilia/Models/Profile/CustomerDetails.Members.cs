using System;

namespace Jalvitor.Elrilia.Models.Profile
{
    /// <summary>
    /// The customer's details as the personal information screen reads them: its name, numbered
    /// e-mails and phones, and its employment, financial, demographic and dependents data. Each
    /// part is there (empty) when the back end sends none.
    /// </summary>
    public sealed partial class CustomerDetailsResponse
    {
        public CustomerName CustomerName { get; set; } = new CustomerName();
        public DateTime? Birthdate { get; set; }
        public Address Address { get; set; }
        public CustomerEmailAddress EmailAddress1 { get; set; } = new CustomerEmailAddress();
        public CustomerEmailAddress EmailAddress2 { get; set; } = new CustomerEmailAddress();
        /// <summary>
        /// Mobile (Phone1), home (Phone2), work (Phone3) and alternate (Phone4).
        /// </summary>
        public Phone2 Phone1 { get; set; } = new Phone2();
        public Phone2 Phone2 { get; set; } = new Phone2();
        public Phone2 Phone3 { get; set; } = new Phone2();
        public Phone4 Phone4 { get; set; } = new Phone4();
        public CustomerPhones PhoneNumbers { get; set; }
        public EmploymentInfo Employment { get; set; } = new EmploymentInfo();
        public CustomerFinancialData FinancialData { get; set; } = new CustomerFinancialData();
        public CustomerDemographicData DemographicData { get; set; } = new CustomerDemographicData();
        public CustomerDependents Dependents { get; set; } = new CustomerDependents();
        /// <summary>
        /// Null when the back end keeps no completion points.
        /// </summary>
        public CustomerProfileCompletion ProfileCompletion { get; set; }
        public string CustomerId { get; set; }
        public string AccountId { get; set; }

        /// <summary>
        /// The dependents as the dependents screen reads them.
        /// </summary>
        public CustomerSelfProfile SelfProfile => new CustomerSelfProfile { Demographics = new CustomerDemographics { DependentCount = Dependents?.NumberOfDependents } };
    }

    public sealed class CustomerSelfProfile
    {
        public CustomerDemographics Demographics { get; set; }
    }

    public sealed class CustomerDemographics
    {
        public string DependentCount { get; set; }
    }

    public sealed class CustomerName
    {
        public string First { get; set; }
        public string Middle { get; set; }
        public string Last { get; set; }
    }

    public class CustomerEmailAddress
    {
        public string EmailAddress { get; set; }
    }

    /// <summary>
    /// An e-mail as the screens make one.
    /// </summary>
    public sealed class EmailAddress : CustomerEmailAddress
    {
    }

    /// <summary>
    /// A phone in parts: the area code, then the exchange code and number (mobile, work) or the
    /// prefix and suffix (home).
    /// </summary>
    public sealed class Phone2
    {
        public string AreaCode { get; set; }
        public string ExchangeCode { get; set; }
        public string PhoneNumber { get; set; }
        public string Prefix { get; set; }
        public string Suffix { get; set; }
    }

    public sealed class Phone4
    {
        public string AreaCode { get; set; }
        public string Prefix { get; set; }
        public string Suffix { get; set; }
    }

    public sealed class EmploymentInfo
    {
        public string EmployerName { get; set; }
        public string Owner { get; set; }
        public string OwnerNonOwner { get; set; }
        public string Position { get; set; }
        public string Industry { get; set; }
        public DateTime EmployerSince { get; set; }
        public Address Address { get; set; }
        public string Phone { get; set; }
        public string EmployerPhone { get; set; }
        public int Area { get; set; }
        public int Suffix { get; set; }
        public string PhoneNumber { get; set; }
    }

    public sealed class CustomerFinancialData
    {
        public string AnnualIncome { get; set; }
        public string TotalNetworth { get; set; }
        public string LiquidNetworth { get; set; }
        public string TaxBracket { get; set; }
    }

    public sealed class CustomerDemographicData
    {
        public string MaritalStatus { get; set; }
    }

    public sealed class CustomerDependents
    {
        public string NumberOfDependents { get; set; }
    }

    public sealed class CustomerProfileCompletion
    {
        public decimal ProfileWeight { get; set; }
        public decimal ProfilePointsAchieved { get; set; }
        public decimal DemographicWeight { get; set; }
        public decimal DemographicPointsAchieved { get; set; }
    }
}
