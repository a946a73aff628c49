/*
 * Defines the DocTextFormatInqResponse message body. It holds a list of DocTextFormatInfo entries,
 * then Custom, then any extra elements in the declared namespace, written in ascending Order.
 */
namespace JxCheckImage
{
  using System.Xml.Serialization;

  [System.ServiceModel.MessageContractAttribute(WrapperName="DocTextFormatInqResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
  public sealed class DocTextFormatInqResponse {
    
    /// <summary>
    /// Because IsNullable is set on the array, a null list is sent as a nil DocTextFormatArray
    /// element instead of being omitted. Null entries inside the list are skipped, since the items
    /// are not nullable.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
    [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
    [System.Xml.Serialization.XmlArrayItemAttribute("DocTextFormatInfo", IsNullable=false)]
    public DocTextFormatInfo_CType[] DocTextFormatArray;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public Custom_CType Custom;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
    [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public System.Xml.XmlElement[] Any;
  }
}
