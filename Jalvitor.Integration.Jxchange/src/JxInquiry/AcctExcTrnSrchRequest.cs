/*
 * Defines the request message AcctExcTrnSrch as a wrapped WCF message contract whose public fields
 * are the body elements. When the message is written, each field becomes a child of one wrapper
 * element, in ascending Order, all in one namespace. The filters come as paired fields
 * (ChkNumStart and ChkNumEnd, StartDt and EndDt, LowAmt and HighAmt), plus UnResolveOnly,
 * ExcRsnCode and Custom. Under XmlSerializer, a filter left null is still written, as an element
 * marked xsi:nil.
 */
using System.Xml.Serialization;
using System.ServiceModel;

namespace Jalvitor.Integration.Jxchange.JxInquiry {
    /// <summary>
    /// IsWrapped=true puts every body member inside a single AcctExcTrnSrch element in this
    /// namespace, so the service receives one root element rather than loose parts.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="AcctExcTrnSrch", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class AcctExcTrnSrchRequest {
        
        /// <summary>
        /// Order sets an element's position only relative to the other members, and the numbers
        /// need not be contiguous. Swapping two values reorders the XML the service receives.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ChkNumStart_Type ChkNumStart;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ChkNumEnd_Type ChkNumEnd;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public StartDt_Type StartDt;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public EndDt_Type EndDt;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public LowAmt_Type LowAmt;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public HighAmt_Type HighAmt;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=8)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public UnResolveOnly_Type UnResolveOnly;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=9)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ExcRsnCode_Type ExcRsnCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=10)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        /// <summary>
        /// On reading, XmlAnyElement collects elements in this namespace that match no field. On
        /// writing, it emits them last, so such content survives a read and rewrite.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=12)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
}
