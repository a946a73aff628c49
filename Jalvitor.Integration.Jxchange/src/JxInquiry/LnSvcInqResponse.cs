/*
 * Maps the body of the LnSvcInqResponse element, which WCF unwraps into seven record members and a
 * catch-all. Members are read in MessageBodyMember Order, 1 through 7 and then Any at 9, so a new
 * member needs an Order that places it among these. Each named member is IsNullable: a null one is
 * sent as an xsi:nil element, and an absent or nil record arrives as null.
 */
using System.Xml.Serialization;
using System.ServiceModel;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    [System.ServiceModel.MessageContractAttribute(WrapperName="LnSvcInqResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class LnSvcInqResponse
    {
    
        /// <summary>
        /// The x_-prefixed record members are filled independently by the serializer, so callers
        /// must null-check each one before use.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public x_LnSvcInfoRec_CType x_LnSvcInfoRec;
    
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public x_LnSvcAcctInfo_CType x_LnSvcAcctInfo;
    
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public x_LnSvcBalInfo_CType x_LnSvcBalInfo;
    
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public x_LnSvcPmtInfo_CType x_LnSvcPmtInfo;
    
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public x_LnSvcRateInfo_CType x_LnSvcRateInfo;
    
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public x_LnSvcTaxInfo_CType x_LnSvcTaxInfo;
    
        /// <summary>
        /// Custom follows the records at Order 7 and is nil-capable like them.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
    
        /// <summary>
        /// Unmatched elements in the schema namespace land here after Custom; elements from other
        /// namespaces are not collected.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=9)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
}
