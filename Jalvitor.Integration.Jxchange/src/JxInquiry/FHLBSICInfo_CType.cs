namespace Jalvitor.Integration.Jxchange.JxInquiry
{
  /// <remarks/>
  [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
  public sealed class FHLBSICInfo_CType
  {
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 0)]
    public FHLBSICTxt_Type FHLBSICTxt { get; set; }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 1)]
    public FHLBSIC_Type FHLBSIC { get; set; }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
    public Ver_1_CType Ver_1 { get; set; }

    /// <remarks/>
    [System.Xml.Serialization.XmlAnyElementAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008", Order = 3)]
    public System.Xml.XmlElement[] Any { get; set; }
  }
}
