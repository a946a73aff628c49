/*
 * Document kinds with explicit, non-consecutive values and display text in EnumDescription.
 * Declaration order is not numeric order: for example, 6 and 17 come before 5.
 */
using Jalvitor.Udb.Mobile.Core.Utilities.Attributes;

namespace Jalvitor.Udb.Mobile.Utilities.Enumerations
{
    public enum ResultDocumentDescription
    {
        [EnumDescription("Back of ID")]
        IdBack = 1,

        [EnumDescription("Front of ID")]
        IdFront = 2,

        [EnumDescription("Address Verification")]
        UtilityBill = 3,

        [EnumDescription("SSN Verification")]
        SSNCard = 4,

        [EnumDescription("3210 Letter")]
        Letter = 6,

        [EnumDescription("W9 Tax Document")]
        TaxDocument = 17,

        [EnumDescription("Trust Certification")]
        TrustCertification = 5,

        [EnumDescription("Identification Card")]
        IdentificationCard = 15,

        /// <summary>
        /// Shares "Address Verification" with UtilityBill (3), so a lookup from text to member
        /// cannot tell 3 and 16 apart.
        /// </summary>
        [EnumDescription("Address Verification")]
        AddressVerification = 16
    }
}
