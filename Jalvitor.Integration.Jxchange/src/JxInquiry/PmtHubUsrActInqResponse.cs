/*
 * Maps the body of the PmtHubUsrActInqResponse element. WCF unwraps it into a receipt identifier,
 * one PmtHubUsrActInqRec_CType record and Custom, each sent as xsi:nil when null, followed by Any
 * for unmatched elements in the schema namespace.
 */
using System.Xml.Serialization;
using System.ServiceModel;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
[System.ServiceModel.MessageContractAttribute(WrapperName="PmtHubUsrActInqResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
public sealed class PmtHubUsrActInqResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public TrnRcptId_Type TrnRcptId;
    
    /// <summary>
    /// Only a single record is carried, and the order of its own child elements is fixed by
    /// PmtHubUsrActInqRec_CType.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public PmtHubUsrActInqRec_CType PmtHubUsrActInqRec;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public Custom_CType Custom;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
    [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public System.Xml.XmlElement[] Any;
}
}
