/*
 * Carries one customer's profile: user name, birth date, e-mails, six phone slots, addresses tied
 * to account ids, and marital, financial, employment and tax fields. Addresses come as a full list
 * plus separate primary and mailing entries of the same association type. Phones use the Phone
 * model, whose implicit string conversion yields its number.
 */
using System;
using System.Collections.Generic;

namespace Jalvitor.Elrilia.Models.Profile
{
    public sealed partial class CustomerDetailsResponse
    {
        public string Username { get; set; }

        /// <summary>
        /// Not nullable, so a missing birth date reads as DateTime.MinValue rather than null.
        /// </summary>
        public DateTime DateOfBirth { get; set; }

        public string PrimaryEmail { get; set; }

        public string AlternateEmail { get; set; }

        public Phone HomePhone { get; set; }

        public Phone CellPhone1 { get; set; }

        public Phone CellPhone2 { get; set; }

        public Phone WorkPhone { get; set; }

        public Phone PrimaryPhone { get; set; }

        public Phone BusinessFax { get; set; }

        public IEnumerable<AddressAccountAssociation> Addresses { get; set; }

        public AddressAccountAssociation PrimaryAddress { get; set; }

        public AddressAccountAssociation MailingAddress { get; set; }

        public string MaritalStatus { get; set; }

        /// <summary>
        /// Null means no count was given, which differs from zero dependents.
        /// </summary>
        public int? NumberOfDependents { get; set; }

        public string AnnualIncome { get; set; }

        public string TotalNetWorth { get; set; }

        public string TaxBracket { get; set; }

        public string LiquidNetWorth { get; set; }

        public bool JalvitorTradingAcknowledged { get; set; }

        public bool IsInvestOrTradingUser { get; set; }

        public string Employer { get; set; }

        public string Occupation { get; set; }

        public string EmploymentStatus { get; set; }

        public int? YearsEmployed { get; set; }

        public Address EmployerAddress { get; set; }

        public string TaxId { get; set; }
        public string AlienTypeCode { get; set; }
        public string BenflOwnExclCode { get; set; }
        public string BenflOwnExclDesc { get; set; }
    }
}
