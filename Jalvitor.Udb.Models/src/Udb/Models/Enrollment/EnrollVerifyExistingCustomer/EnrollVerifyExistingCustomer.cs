/*
 * Carries a person's name parts, a date, SSN, e-mail and one phone Number, the same identity
 * fields as EnrollLeadResponse but with one Number in place of a phone list.
 */
using System;
namespace Jalvitor.Udb.Models.Enrollment.EnrollVerifyExistingCustomer
{
    public sealed class EnrollVerifyExistingCustomer
    {
        #region Properties
        public string FirstName { get; set; }

        public string MiddleInitial { get; set; }

        public string LastName { get; set; }

        public string Suffix { get; set; }

        public DateTime DateTime { get; set; }

        public string SSN { get; set; }

        public string Email { get; set; }

        public string Number { get; set; }
        #endregion
    }
}
