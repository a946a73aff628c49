/*
 * Defines the body of the DocTextFormatInq request message. WCF wraps the body in a
 * DocTextFormatInq element, and the public fields Custom and Any become body parts in ascending
 * Order. Because IsNullable is set on Custom, a null Custom is sent as a nil element rather than
 * dropped.
 */
namespace JxCheckImage
{
  using System.Xml.Serialization;

  [System.ServiceModel.MessageContractAttribute(WrapperName="DocTextFormatInq", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
  public sealed class DocTextFormatInqRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public Custom_CType Custom;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
    [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public System.Xml.XmlElement[] Any;
  }
}
