/*
 * Document kinds offered for review, each carrying a text key in its EnumDescription attribute.
 */
namespace Jalvitor.Udb.Mobile.Utilities.Enumerations
{
    using Core.Utilities.Attributes;
    public enum ReviewDocumentType
    {
        [EnumDescription("idBack")]
        IdBack = 1,
        [EnumDescription("idFront")]
        IdFront = 2,
        [EnumDescription("utilityBill")]
        UtilityBill = 3,
        [EnumDescription("socialSecurityCard")]
        SSNCard = 4,
        [EnumDescription("trustCertification")]
        TrustCertification = 5,
        [EnumDescription("threeTwoOneZeroLetter")]
        Letter = 6,
        /// <summary>
        /// Values 7 to 14 are unused, so code that casts integers must not assume a contiguous
        /// range.
        /// </summary>
        [EnumDescription("identificationCard")]
        IdentificationCard = 15,
        [EnumDescription("addressVerification")]
        AddressVerification = 16,
        [EnumDescription("wnine")]
        TaxDocument = 17
    }
}
