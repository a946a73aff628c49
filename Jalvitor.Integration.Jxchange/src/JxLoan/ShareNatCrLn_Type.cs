/*
 * Maps a string element of the loan schema with three auto-properties: Value becomes the text,
 * JHANull and Rstr become attributes, and all three start as null.
 */
namespace Jalvitor.Integration.Jxchange.JxLoan
{
  [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
  public sealed class ShareNatCrLn_Type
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
