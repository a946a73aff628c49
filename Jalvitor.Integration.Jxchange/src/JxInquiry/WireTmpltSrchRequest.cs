/*
 * Defines the body of a template search request message. Because IsWrapped is set, the members are
 * serialized as children of a WireTmpltSrch wrapper element in the namespace, ordered by their
 * MessageBodyMember Order values. Each criterion is a public field marked IsNullable, so a field
 * left null goes out as an empty element with xsi:nil instead of being left out. Custom and an Any
 * array of extra namespace elements close the body.
 */
using Jalvitor.Integration.Jxchange.JxInquiry;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    [System.ServiceModel.MessageContractAttribute(WrapperName = "WireTmpltSrch", WrapperNamespace = "http://jackhenry.com/jxchange/TPG/2008", IsWrapped = true)]
    public sealed class WireTmpltSrchRequest
    {

        /// <summary>
        /// Order 1 puts the account identifier first inside the wrapper element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public WireAcctId_Type WireAcctId;

        /// <summary>
        /// A null CustId is still sent as a nil element because of IsNullable.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public CustId_Type CustId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public WireTmpltDesc_Type WireTmpltDesc;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public WireBenfName_Type WireBenfName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public WireRecvFinInstName_Type WireRecvFinInstName;

        /// <summary>
        /// Orders 1 to 6 here match the first six members of the response, in the same sequence.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 6)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public IntnetFinInstId_Type IntnetFinInstId;
        /// <summary>
        /// WireSched comes at Order 7 before WireAcctType at 8, while the response lists these two
        /// the other way round.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 7)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public WireSched_Type WireSched;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 8)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public AcctType_Type WireAcctType;

        /// <summary>
        /// Custom is the last named criterion, at Order 9.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 9)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public Custom_CType Custom;

        /// <summary>
        /// Order 11 follows Custom at 9, so Any is the last body member, and it carries elements of
        /// the namespace that match no named field.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 11)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
}
