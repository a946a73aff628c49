/*
 * Holds a watermark setting string for XML, with Value as element text and JHANull and Rstr as
 * attributes. DocOptInfo uses it for both UseWaterMarkType and UseAddlWaterMarkType.
 */
namespace JxCheckImage
{
  using System.Xml.Serialization;

  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
  public sealed class UseWaterMarkType_Type {
    
    private string jHANullField;
    
    private string rstrField;
    
    private string valueField;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string JHANull {
      get {
        return this.jHANullField;
      }
      set {
        this.jHANullField = value;
      }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Rstr {
      get {
        return this.rstrField;
      }
      set {
        this.rstrField = value;
      }
    }
    
    /// <summary>
    /// A null Value produces an empty element, and a null JHANull or Rstr is left off. No value is
    /// checked or defaulted.
    /// </summary>
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value {
      get {
        return this.valueField;
      }
      set {
        this.valueField = value;
      }
    }
  }
}
