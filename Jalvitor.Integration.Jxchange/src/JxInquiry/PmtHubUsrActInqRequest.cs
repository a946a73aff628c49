/*
 * Defines the SOAP message body for the PmtHubUsrActInq call, with its members written in
 * ascending Order (1, 3, then 5) inside one wrapper element.
 */
using System.Xml.Serialization;
using System.ServiceModel;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
/// <summary>
/// Request wrapper for PmtHubUsrActInq. TrnRcptId names the activity to look up, and the response
/// echoes it.
/// </summary>
[System.ServiceModel.MessageContractAttribute(WrapperName="PmtHubUsrActInq", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
public sealed class PmtHubUsrActInqRequest {
    
    /// <summary>
    /// With IsNullable, a null receipt id is written as an empty nil element rather than omitted.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public TrnRcptId_Type TrnRcptId;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public Custom_CType Custom;
    
    /// <summary>
    /// Holds any extra elements in the same namespace that match no named member, so they are kept
    /// rather than dropped.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
    [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public System.Xml.XmlElement[] Any;
}
}
