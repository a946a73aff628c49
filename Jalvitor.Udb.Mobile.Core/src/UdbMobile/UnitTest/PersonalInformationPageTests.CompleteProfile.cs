/*
 * Builds one CustomerProfileInformation fixture for the PersonalInformationPageTests partial class
 * with civil ID, passport, SSN, marital, email, phone and tax sections filled in. The static
 * method creates a new instance on every call, so a test can change its copy without affecting
 * other tests. It sets no customer type, name, date of birth or account numbers, and the SSN issue
 * year and issuing state are explicitly null. Dates here are year-month-day strings, while the
 * other profile fixture uses month/day/year.
 */
using Jalvitor.Udb.Models.Profile;
using System.Collections.Generic;

namespace UdbMobile.UnitTest
{
    public partial class PersonalInformationPageTests
    {
        /// <summary>
        /// Private and static, so only this test class can call it; it takes no input and reads no
        /// shared state.
        /// </summary>
        private static CustomerProfileInformation MockPersonalInformationForCompleteSections()
        {
            // Properties not listed in this initializer keep the default the
            // CustomerProfileInformation type gives them.
            return new CustomerProfileInformation
            {
                CivilIdDetails = new CivilIdCardDetails
                {
                    IssuingCountry = "United States",
                    CivilIdnumber = "C44444444",
                    DateOfBirth = "2023-04-19",
                    ExpirationDate = "2028-04-19",
                    IsVerified = false
                },
                CustomerEmail = new List<CustomerEmail>
                {
                    new CustomerEmail
                    {
                        // Only the first email has IsPrimary set to true, so a search by that flag
                        // finds exactly one entry, test.user1.
                        EmailAddress = "test.user1@mail.example",
                        EmailType = "Email1",
                        IsPrimary = true,
                        Status = "Active"
                    },
                    new CustomerEmail
                    {
                        EmailAddress = "test.user2@mail.example",
                        EmailType = "Email2",
                        IsPrimary = false,
                        Status = "Active"
                    }
                },
                CustomerPhone = new List<CustomerPhone>
                {
                    new CustomerPhone
                    {
                        // Neither phone is preferred. The second phone's status is spelled
                        // "InActive", so an ordinal comparison against "Inactive" would not match
                        // it.
                        PhoneNumber = "5550100001",
                        Type = "Phone1",
                        IsPreferred = false,
                        Status = "Active",
                        CountryCode="+1"
                    },
                    new CustomerPhone
                    {
                        PhoneNumber = "5550100002",
                        Type = "Phone2",
                        IsPreferred = false,
                        Status = "InActive",
                        CountryCode="+1"
                    }
                },
                MaritalInformation = new MaritalInformation
                {
                    Status = "Married",
                    DependentsUnder18 = false,
                    NumberOfDependents = 33
                },
                SsnDetails = new SsnDetails
                {
                    IsVerified = false,
                    IssueYear = null,
                    IssuingState = null,
                    Ssn = "899-23-3235"
                },
                TaxInformation = new List<TaxInformation>
                {
                    new TaxInformation
                    {
                        // This is the single tax entry. TaxRate is not assigned, so it keeps its
                        // default, unlike the other fixture, which sets it to 0.
                        TaxState = "CA",
                        TaxIDType = "HomeState",
                        TaxStateName = "California"
                    }
                },
                UsPassportDetails = new UsPassportDetails
                {
                    IssuingCountry = "United States",
                    PassportNumber = "S33333333",
                    DateOfBirth = "2022-04-19",
                    ExpirationDate = "2027-04-19",
                    IsVerified = false
                },
                UpdateNameStatus="false"
            };
        }
    }
}
