/*
 * Records how an applicant was identified: the applicant's Guid, an identification type by id and
 * by name, the DL number, state, issue and expiry dates, and which identification address applies.
 */
using System;

namespace Jalvitor.Udb.Models.Enrollment.Person
{
    public sealed partial class ApplicantIdentificationPip
    {
        private Guid applicantIdValue;
        /// <summary>
        /// Int16 limits the type id to the range -32768 through 32767, so a larger id from a source
        /// will not fit.
        /// </summary>
        private Int16 identificationTypeIdValue;
        private string dlNumValue;
        private string dlStateValue;
        /// <summary>
        /// These nullable dates stay null when not given, unlike the int address fields below,
        /// which read 0 when unset.
        /// </summary>
        private DateTime? dlIssuedValue;
        private DateTime? dlExpireValue;
        private int identificationAddressTypeValue;
        private int identificationAddressIdValue;
        /// <summary>
        /// The type name is stored beside the id, and nothing here keeps the two consistent.
        /// </summary>
        private string identificationTypeNameValue;

        public Guid ApplicantId { get { return applicantIdValue; } set { applicantIdValue = value; } }
        public Int16 IdentificationTypeId { get { return identificationTypeIdValue; } set { identificationTypeIdValue = value; } }
        public string DLNum { get { return dlNumValue; } set { dlNumValue = value; } }
        public string DLState { get { return dlStateValue; } set { dlStateValue = value; } }
        public DateTime? DLIssued { get { return dlIssuedValue; } set { dlIssuedValue = value; } }
        public DateTime? DLExpire { get { return dlExpireValue; } set { dlExpireValue = value; } }
        public int IdentificationAddressType { get { return identificationAddressTypeValue; } set { identificationAddressTypeValue = value; } }
        public int IdentificationAddressId { get { return identificationAddressIdValue; } set { identificationAddressIdValue = value; } }
        public string IdentificationTypeName { get { return identificationTypeNameValue; } set { identificationTypeNameValue = value; } }

    }
}
