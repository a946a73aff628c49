/*
 * Holds a print offset number for XML, with the int Value as element text and JHANull and Rstr as
 * attributes. DocOptInfo uses it for both PrtOffsetLeft and PrtOffsetTop.
 */
namespace JxCheckImage
{
  using System.Xml.Serialization;

  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
  public sealed class PrtOffset_Type {
    
    private string jHANullField;
    
    private string rstrField;
    
    private int valueField;
    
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
    /// Value is an int, so an unset offset goes out as 0, and text that is not an integer makes
    /// deserialization throw.
    /// </summary>
    [System.Xml.Serialization.XmlTextAttribute()]
    public int Value {
      get {
        return this.valueField;
      }
      set {
        this.valueField = value;
      }
    }
  }
}
