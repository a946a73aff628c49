/*
 * Defines the wrapped WCF message body for a TaxPlnBenfAdd call, where each public field becomes
 * one child of the TaxPlnBenfAdd wrapper element, written in ascending Order. The members are
 * plain public fields, so callers fill the object directly before sending it.
 */
namespace Jalvitor.Integration.Jxchange.JxDeposit
{
  using System.Xml.Serialization;
  using System.ServiceModel;


  [System.ServiceModel.MessageContractAttribute(WrapperName="TaxPlnBenfAdd", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
  public sealed class TaxPlnBenfAddRequest {
    
    /// <summary>
    /// Under XmlSerializer this is written as one array element with an ErrOvrRd child per entry,
    /// and a null array is sent as a nil element because of IsNullable on XmlArray.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
    [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
    [System.Xml.Serialization.XmlArrayItemAttribute("ErrOvrRd", IsNullable=false)]
    public ErrOvrRd_CType[] ErrOvrRdInfoArray;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public CustId_Type CustId;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public PlnType_Type PlnType;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public PlnCode_Type PlnCode;
    
    /// <summary>
    /// The Order values skip numbers here (4, then 6, then 8); only relative order matters, so a
    /// new member can take a gap value without renumbering the rest.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public Custom_CType Custom;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=8)]
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public AccountId_CType AccountId;
    
    /// <summary>
    /// Collects extra elements from the schema namespace that match no named field, so they survive
    /// a read and are written back after the named members.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=10)]
    [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public System.Xml.XmlElement[] Any;
  }
}
