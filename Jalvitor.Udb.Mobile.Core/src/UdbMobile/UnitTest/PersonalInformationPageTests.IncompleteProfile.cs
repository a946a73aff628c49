/*
 * Builds a second CustomerProfileInformation fixture for the same test class. It fills in identity
 * and account fields: customer type, name, user name, registration date, date of birth and account
 * numbers. Civil ID and passport details are left unset. Each call returns a fresh instance, and
 * its dates are month/day/year strings.
 */
using Jalvitor.Udb.Models.Profile;

namespace UdbMobile.UnitTest
{
    public partial class PersonalInformationPageTests
    {
        /// <summary>
        /// Static and parameterless, so each test gets its own object and can mutate it freely.
        /// </summary>
        private static CustomerProfileInformation MockCustomerProfileInformation()
        {
            // CustomerFullName is explicitly null while CustomerName has a value, so code that
            // reads the full name gets null even though a short name exists.
            return new CustomerProfileInformation
            {
                CustomerType = "Primary",
                CustomerName = "SAMPLE 01 Test Person",
                CustomerFullName = null,
                UdbUserName = "sampleuser01",
                AppRegistrationDate = "1/1/3000",
                DateOfBirth = "12/31/2021",
                SsnDetails = new SsnDetails
                {
                    IsVerified = true,
                    Ssn = "611983031",
                    IssueYear = "2011",
                    IssuingState = "California"
                },
                MaritalInformation = new MaritalInformation
                {
                    Status = "Single",
                    NumberOfDependents = 3,
                    DependentsUnder18 = false
                },
                AccountNumbers = new AccountNumbers
                {
                    PrimaryAccount = "275470307",
                    SecondaryAccount = "",
                    LinkedSecondaryAccounts = ""
                },
                TaxInformation = new System.Collections.Generic.List<TaxInformation>
                {
                    new TaxInformation
                    {
                        // TaxRate is set to 0 explicitly here, and the entry's TaxIDType is
                        // "Withdrawal" instead of "HomeState".
                        TaxIDType = "Withdrawal",
                        TaxState = "NC",
                        TaxRate = 0,
                        TaxStateName = "North Carolina"
                    }
                },
                CustomerEmail = new System.Collections.Generic.List<CustomerEmail>
                {
                    new CustomerEmail
                    {
                        // Both emails set IsPrimary to true, so a first-match search by that flag
                        // returns Email1 because it comes first in the list.
                        EmailType = "Email1",
                        EmailAddress = "test.user1@mail.example",
                        IsPrimary = true,
                        Status = "Active"
                    },
                    new CustomerEmail
                    {
                        EmailType = "Email2",
                        EmailAddress = "test.user2@mail.example",
                        IsPrimary = true,
                        Status = "Active"
                    }
                },
                CustomerPhone = new System.Collections.Generic.List<CustomerPhone>
                {
                    new CustomerPhone
                    {
                        // CountryCode is an empty string, not null, so string.IsNullOrEmpty treats
                        // it as missing while a plain null check does not. The two numbers differ
                        // in length: 9 digits here and 12 in the next entry.
                        Type = "Primary",
                        IsPreferred = true,
                        Status = "Verified",
                        PhoneNumber = "555010003",
                        CountryCode = string.Empty
                    },
                    new CustomerPhone
                    {
                        Type = "Primary1",
                        IsPreferred = false,
                        Status = "Verified",
                        PhoneNumber = "555010000004",
                        CountryCode = string.Empty
                    }
                },
                UpdateNameStatus="false",
            };
        }
    }
}
