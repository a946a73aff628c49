/*
 * Models the wrapped TaxPlnBenfModResponse reply, which returns RsStat and Custom, then any
 * further elements from the same namespace that match neither field.
 */
namespace Jalvitor.Integration.Jxchange.JxDeposit
{
  using System.Xml.Serialization;
  using System.ServiceModel;

  [System.ServiceModel.MessageContractAttribute(WrapperName="TaxPlnBenfModResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
  public sealed class TaxPlnBenfModResponse {
    
    /// <summary>
    /// Declared nullable, so a missing status serializes as a nil RsStat element instead of being
    /// omitted.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public RsStat_Type RsStat;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public Custom_CType Custom;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
    [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public System.Xml.XmlElement[] Any;
  }
}
