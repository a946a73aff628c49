/*
 * Defines the body of a template search response message. With IsWrapped set, members are read and
 * written as children of a WireTmpltSrchResponse wrapper element in the namespace, in
 * MessageBodyMember Order. The first six members match the request's first six in name and order,
 * WireAcctType and WireSched follow, then the array of WireTmpltSrchRec_CType result records,
 * Custom and an Any array. Every single-element field is marked IsNullable, so a null field is
 * written as an xsi:nil element rather than omitted.
 */
using Jalvitor.Integration.Jxchange.JxInquiry;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    [System.ServiceModel.MessageContractAttribute(WrapperName = "WireTmpltSrchResponse", WrapperNamespace = "http://jackhenry.com/jxchange/TPG/2008", IsWrapped = true)]
    public sealed class WireTmpltSrchResponse
    {

        /// <summary>
        /// Order 1 makes the account identifier the first child of the wrapper element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public WireAcctId_Type WireAcctId;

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
        /// Orders 1 to 6 use the same member names and sequence as the request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 6)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public IntnetFinInstId_Type IntnetFinInstId;
        /// <summary>
        /// WireAcctType at Order 7 comes before WireSched at 8, the reverse of their order in the
        /// request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 7)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public AcctType_Type WireAcctType;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 8)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public WireSched_Type WireSched;
        /// <summary>
        /// Serialized as a WireTmpltSrchRecArray element holding one WireTmpltSrchRec child per
        /// record, so three results give three children. IsNullable on the array writes a nil
        /// wrapper when the array is null, and IsNullable false on the items means a null entry is
        /// not written as a nil element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 9)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable = true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("WireTmpltSrchRec", IsNullable = false)]
        public WireTmpltSrchRec_CType[] WireTmpltSrchRecArray;

        /// <summary>
        /// Custom follows the result records at Order 10.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 10)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public Custom_CType Custom;

        /// <summary>
        /// Order 12 follows Custom at 10, so Any is the final body member, holding namespace
        /// elements that match no named field.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 12)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
}
