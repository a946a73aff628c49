/*
 * Describes the wrapped TaxPlnBenfMod request body. It carries the same leading fields as the add
 * request, plus a beneficiary key, a Dlt flag, Benf data and ActIntentKey. Fields are emitted
 * inside the TaxPlnBenfMod wrapper in ascending Order. Every named element field is declared
 * nullable, so an unset field still appears as a nil element.
 */
namespace Jalvitor.Integration.Jxchange.JxDeposit
{
  using System.Xml.Serialization;
  using System.ServiceModel;


  [System.ServiceModel.MessageContractAttribute(WrapperName="TaxPlnBenfMod", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
  public sealed class TaxPlnBenfModRequest {
    
    /// <summary>
    /// Each entry is written as an ErrOvrRd child of the ErrOvrRdInfoArray element, and a null
    /// array gives a nil element rather than an empty one.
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
    /// BenfKey has the same type that TaxPlnBenfAddResponse returns, so a key received from an add
    /// call can be assigned here unchanged.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public BenfKey_Type BenfKey;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public Dlt_Type Dlt;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public Benf_CType Benf;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=8)]
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public Custom_CType Custom;
    
    /// <summary>
    /// From 8 upward the Order numbers step by two; only their relative order fixes the element
    /// sequence.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=10)]
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public AccountId_CType AccountId;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=12)]
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public ActIntentKey_Type ActIntentKey;
    
    /// <summary>
    /// Unmatched elements from the same namespace are kept here and written last, after
    /// ActIntentKey.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=14)]
    [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public System.Xml.XmlElement[] Any;
  }
}
