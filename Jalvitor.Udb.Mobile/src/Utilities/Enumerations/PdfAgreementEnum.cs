/*
 * Agreements numbered 1 to 8. TermsAndCondition (2) and TermsAndConditions (5) are separate
 * members, as are OnlineAccessAgreement (1) and OnlineAccess (8).
 */
namespace Jalvitor.Udb.Mobile.Utilities.Enumerations
{
    public enum PdfAgreementEnum
    {
        OnlineAccessAgreement = 1,
        TermsAndCondition = 2,
        InvestElectronicAgreement = 3,
        EconsentOnlyAgreement = 4,
        TermsAndConditions = 5,
        SignleOwnerAchAuthorization = 6,
        MultipleOwnerAchAuthorization = 7,
        OnlineAccess = 8
    }
}
