/*
 * Names the elements that a choice member of the NetConnectResponse XML can hold, in the enum form
 * XmlSerializer accepts as a choice identifier. IncludeInSchema=false keeps the enum out of
 * generated schemas.
 */
namespace Jalvitor.Integration.Experian.Responses
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.experian.com/NetConnectResponse", IncludeInSchema=false)]
    public enum ItemsChoiceType
    {
        /// <summary>
        /// Member names are matched against element local names, so renaming a member breaks that
        /// match.
        /// </summary>
        AdditionalAddresses,

        CCNumerics,

        CCStrings,

        Checkpoint,

        CreditCardVerificationResults,

        EmailAddress,

        Error,

        FCRADetail,

        GLBDetail,

        Header,

        IPAddress,

        KBA,

        KBAScore,

        Messages,

        NationalFraudDatabase,

        OnFileSSN,

        Pin,

        SessionID,

        Summary,

        XMLVersion,
    }
}
