/*
 * Holds an EndBorderBlkId number for XML. The int Value is written as the element text, and
 * JHANull and Rstr as attributes.
 */
namespace JxCheckImage
{
  using System.Xml.Serialization;

  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
  public sealed class EndBorderBlkId_Type {
    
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
    /// As an int, Value can never be null: an unset value is written as 0, and text that is not a
    /// whole number makes deserialization throw.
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
