/*
 * Describes the wrapped reply to TaxPlnBenfAdd: the TaxPlnBenfAddResponse wrapper holds BenfKey,
 * RsStat and Custom in that order, followed by any unrecognized elements from the same namespace.
 */
namespace Jalvitor.Integration.Jxchange.JxDeposit
{
  using System.Xml.Serialization;
  using System.ServiceModel;

  [System.ServiceModel.MessageContractAttribute(WrapperName="TaxPlnBenfAddResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
  public sealed class TaxPlnBenfAddResponse {
    
    /// <summary>
    /// A null field is sent as an element marked nil rather than dropped, because IsNullable is
    /// true.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public BenfKey_Type BenfKey;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public RsStat_Type RsStat;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public Custom_CType Custom;
    
    /// <summary>
    /// The jump from Order 3 to 5 leaves this member in last place, the same as consecutive numbers
    /// would.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
    [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public System.Xml.XmlElement[] Any;
  }
}
