/*
 * Models an enrollment lead: name parts, a date, SSN, e-mail, a list of phones, a text-alert flag
 * and a rep code.
 */
using System;
using System.Collections.Generic;

namespace Jalvitor.Udb.Models.Enrollment.EnrollLead
{
    public sealed class EnrollLeadResponse
    {
        #region Properties
        public int Id { get; set; }

        public Guid LeadId { get; set; }

        public string FirstName { get; set; }

        public string MiddleInitial { get; set; }

        public string LastName { get; set; }

        public string Suffix { get; set; }

        /// <summary>
        /// The property shares its type's name, which C# allows; member lookup resolves each use to
        /// the property or the type as it fits.
        /// </summary>
        public DateTime DateTime { get; set; }

        public string SSN { get; set; }

        public string Email { get; set; }

        public List<PhonesDTO> Phones { get; set; }

        public bool ReceiveTextMessageAlerts { get; set; }

        public string RepCode { get; set; }
        #endregion
    }
    #region sub classes
    /// <summary>
    /// Each entry holds one Number with its PhoneType, and it also carries separate CellPhone,
    /// PrimaryPhone and EmailAddress fields.
    /// </summary>
    public sealed class PhonesDTO
    {
        #region Properties
        public Guid PublicId { get; set; }

        public string Number { get; set; }

        public string PhoneType { get; set; }

        /// <summary>
        /// The applicant's numbers and e-mail, as the application's workflow holds them.
        /// </summary>
        public string CellPhone { get; set; }
        public string PrimaryPhone { get; set; }
        public string EmailAddress { get; set; }
        #endregion
    }
    #endregion
}
