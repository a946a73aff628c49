/*
 * Maps the CreditProfile element of the NetConnectResponse namespace, and some of its nested
 * elements, onto classes for XmlSerializer. CreditProfile is the entry point: each of its array
 * properties collects every child element of one name and hands each to the matching nested class.
 * Several nested classes are empty, so their elements are only counted and their content is
 * dropped. Others follow a code attribute plus text body pattern and read into code and Value. Of
 * the nested classes defined here, only CreditProfileConsumerIdentity has a child array of its
 * own, Phone.
 */
namespace Jalvitor.Integration.Experian.Responses
{
    using System.Xml.Serialization;

    /// <summary>
    /// As a document root, the element must be named CreditProfile in the NetConnectResponse
    /// namespace. Child elements are matched by the name in each XmlElement attribute, and they
    /// fall into that same namespace because no other is given.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.experian.com/NetConnectResponse")]
    [XmlRootAttribute("CreditProfile", Namespace = "http://www.experian.com/NetConnectResponse", IsNullable = false)]
    public sealed class CreditProfile
    {

        private CreditProfileAddressInformation[] addressInformationField;

        private CreditProfileConsumerAssistanceReferralAddress[] consumerAssistanceReferralAddressField;

        private CreditProfileConsumerIdentity[] consumerIdentityField;

        private CreditProfileCreditTrendsSummary[] creditTrendsSummaryField;

        private CreditProfileDirectCheck[] directCheckField;

        private CreditProfileEmploymentInformation[] employmentInformationField;

        private CreditProfileFraudServices[] fraudServicesField;

        private CreditProfileInformationalMessage[] informationalMessageField;

        private CreditProfileInquiry[] inquiryField;

        private CreditProfileModelAttributes[] modelAttributesField;

        private CreditProfileProfileSummary[] profileSummaryField;

        private CreditProfilePublicRecord[] publicRecordField;

        private RiskModel[] riskModelField;

        private CreditProfileSSN[] sSNField;

        private CreditProfileSTAGG[] sTAGGField;

        private CreditProfileStatement[] statementField;

        private CreditProfileTradeLine[] tradeLineField;

        /// <summary>
        /// XmlElement without a wrapping XmlArray maps repeated RiskModel children straight into
        /// this array. For example, three RiskModel elements give an array of length three, each an
        /// empty RiskModel because that class maps no content.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("RiskModel")]
        public RiskModel[] RiskModel { get; set; }

        /// <summary>
        /// Each SSN child becomes an empty CreditProfileSSN, so this array conveys only how many
        /// SSN elements appeared.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("SSN")]
        public CreditProfileSSN[] SSN { get; set; }

        /// <summary>
        /// ConsumerIdentity children keep their Phone elements, which land in each item's Phone
        /// array.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ConsumerIdentity")]
        public CreditProfileConsumerIdentity[] ConsumerIdentity { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("AddressInformation")]
        public CreditProfileAddressInformation[] AddressInformation { get; set; }

        /// <summary>
        /// A null array is skipped on serialization, so an unset property writes no elements of
        /// that name.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("EmploymentInformation")]
        public CreditProfileEmploymentInformation[] EmploymentInformation { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("PublicRecord")]
        public CreditProfilePublicRecord[] PublicRecord { get; set; }

        /// <summary>
        /// Element names are case-sensitive: a child spelled differently in case would not land
        /// here and would be skipped as unknown.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("TradeLine")]
        public CreditProfileTradeLine[] TradeLine { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("Inquiry")]
        public CreditProfileInquiry[] Inquiry { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("InformationalMessage")]
        public CreditProfileInformationalMessage[] InformationalMessage { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("Statement")]
        public CreditProfileStatement[] Statement { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("DirectCheck")]
        public CreditProfileDirectCheck[] DirectCheck { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("FraudServices")]
        public CreditProfileFraudServices[] FraudServices { get; set; }


        [System.Xml.Serialization.XmlElementAttribute("ConsumerAssistanceReferralAddress")]
        public CreditProfileConsumerAssistanceReferralAddress[] ConsumerAssistanceReferralAddress { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("ProfileSummary")]
        public CreditProfileProfileSummary[] ProfileSummary { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("CreditTrendsSummary")]
        public CreditProfileCreditTrendsSummary[] CreditTrendsSummary { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("ModelAttributes")]
        public CreditProfileModelAttributes[] ModelAttributes { get; set; }

        /// <summary>
        /// The element name comes verbatim from XmlElement, so renaming the property alone leaves
        /// the XML name unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("STAGG")]
        public CreditProfileSTAGG[] STAGG { get; set; }
    }

    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.experian.com/NetConnectResponse")]
    public sealed class CreditProfileHeader
    {

    }

    /// <summary>
    /// RiskModel has its own XmlRoot, so it can also be deserialized alone. Either way its children
    /// are not mapped, and nothing inside a RiskModel element is kept.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.experian.com/NetConnectResponse")]
    [XmlRootAttribute("RiskModel", Namespace = "http://www.experian.com/NetConnectResponse", IsNullable = false)]
    public sealed class RiskModel
    {
    }


    /// <summary>
    /// Holds a code attribute and text content. It has no XmlRoot, so its element name comes from
    /// whatever member refers to it.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.experian.com/NetConnectResponse")]
    public sealed class RiskModelModelIndicator
    {

        private string codeField;

        private string valueField;

        /// <summary>
        /// Only an unqualified lowercase code attribute binds here; a missing one leaves null.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string code { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    /// <summary>
    /// Same binding as RiskModelModelIndicator: code comes from the attribute and Value from the
    /// element text.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.experian.com/NetConnectResponse")]
    public sealed class RiskModelEvaluation
    {

        private string codeField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string code { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    /// <summary>
    /// Empty, so an SSN element and its contents read into an instance that holds nothing.
    /// Serializing an instance writes an empty SSN element.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.experian.com/NetConnectResponse")]
    public sealed class CreditProfileSSN
    {
    }

    /// <summary>
    /// Unlike the other code-and-text classes in this file, this one has an XmlRoot, so it can be
    /// read as a standalone VariationIndicator element.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.experian.com/NetConnectResponse")]
    [XmlRootAttribute("VariationIndicator", Namespace = "http://www.experian.com/NetConnectResponse", IsNullable = false)]
    public sealed class VariationIndicator
    {

        private string codeField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string code { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    /// <summary>
    /// Only the Phone children of a ConsumerIdentity element are mapped, and other children are
    /// skipped. For example, an identity with two Phone elements yields a Phone array of two empty
    /// CreditProfileConsumerIdentityPhone objects.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.experian.com/NetConnectResponse")]
    public sealed class CreditProfileConsumerIdentity
    {

        private CreditProfileConsumerIdentityPhone[] phoneField;

        [System.Xml.Serialization.XmlElementAttribute("Phone")]
        public CreditProfileConsumerIdentityPhone[] Phone { get; set; }
    }

    /// <summary>
    /// Empty class, so an element read into it keeps no data.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.experian.com/NetConnectResponse")]
    public sealed class CreditProfileConsumerIdentityName
    {

    }

    /// <summary>
    /// Code-and-text pair bound the same way as RiskModelModelIndicator.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.experian.com/NetConnectResponse")]
    public sealed class CreditProfileConsumerIdentityNameType
    {

        private string codeField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string code { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    /// <summary>
    /// Another code-and-text pair without an XmlRoot.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.experian.com/NetConnectResponse")]
    public sealed class CreditProfileConsumerIdentityNameGen
    {

        private string codeField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string code { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    /// <summary>
    /// Empty, like CreditProfileConsumerIdentityName.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.experian.com/NetConnectResponse")]
    public sealed class CreditProfileConsumerIdentitySpouse
    {
    }

    /// <summary>
    /// Empty, which is why each Phone item in CreditProfileConsumerIdentity carries no data.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.experian.com/NetConnectResponse")]
    public sealed class CreditProfileConsumerIdentityPhone
    {
    }

    /// <summary>
    /// Code attribute and text body. With both null it serializes as an empty element.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.experian.com/NetConnectResponse")]
    public sealed class CreditProfileConsumerIdentityPhoneType
    {

        private string codeField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string code { get; set; }

        /// <summary>
        /// XmlText ignores this property's name; only the element's character content binds to it.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }
}
