namespace Jalvitor.Integration.Jxchange.JxInquiry
{
  /// <remarks/>
  [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
  public sealed class HighPriceMtg_Type
  {
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string JHANull { get; set; }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Rstr { get; set; }

    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value { get; set; }
  }
}
